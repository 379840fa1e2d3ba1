/*
 * On click, clears the ehMissao flag even if the purchase is refused. If the saved dinheiro is at
 * least 100, it passes -100 to main.adicaoInt, loads scene 60, and plays this object's AudioSource
 * when Som is 1.
 */
using System;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class botaoCOnfirmaTagBattle : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		PlayerPrefs.SetInt("ehMissao", 0);
		if (PlayerPrefs.GetInt("dinheiro") >= 100)
		{
			main.adicaoInt("dinheiro", -100);
			Application.LoadLevel(60);
			if (PlayerPrefs.GetInt("Som") == 1)
			{
				audio.Play();
			}
		}
	}

	public virtual void Main()
	{
	}
}
