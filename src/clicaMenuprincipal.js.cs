/*
 * On click, spawns the menu prefab only if no copy is alive. aux holds the spawned copy and reads
 * as null once it is destroyed, so the next click can open the menu again.
 */
using System;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class clicaMenuprincipal : MonoBehaviour
{
	public GameObject menu;
	public GameObject aux;

	public virtual void Start()
	{
	}

	public virtual void FixedUpdate()
	{
	}

	public virtual void OnMouseDown()
	{
		if (aux == null)
		{
			aux = (GameObject)GameObject.Instantiate(menu);
		}
	}

	public virtual void Main()
	{
	}
}
