/*
 * On click, loads scene 81 if the escolhePremioTamerLevel flag is 1, clearing the flag first so
 * the next click loads scene 2. Otherwise it loads scene 2.
 */
using System;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class botaoFinalResultsMissao : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		if (PlayerPrefs.GetInt("escolhePremioTamerLevel") == 1)
		{
			PlayerPrefs.SetInt("escolhePremioTamerLevel", 0);
			Application.LoadLevel(81);
		}
		else
		{
			Application.LoadLevel(2);
		}
	}

	public virtual void Main()
	{
	}
}
