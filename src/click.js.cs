/*
 * Logs a message whenever the Fire1 button is pressed, and the esquerda flag chooses the message.
 * Polling in Update checks input every frame, so presses are not missed.
 */
using System;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class click : MonoBehaviour
{
	public bool esquerda;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Input.GetButtonDown("Fire1"))
		{
			if (esquerda)
			{
				Debug.Log("estou apertando Esquerda");
			}
			else
			{
				Debug.Log("Direita");
			}
		}
	}

	public virtual void Main()
	{
	}
}
