/*
 * Destroys the GameObject referenced by praDestruir when this object's collider is clicked.
 */
using System;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class clicaDestroyTarget : MonoBehaviour
{
	public GameObject praDestruir;

	public virtual void Start()
	{
	}

	public virtual void OnMouseDown()
	{
		GameObject.Destroy(praDestruir);
	}

	public virtual void Main()
	{
	}
}
