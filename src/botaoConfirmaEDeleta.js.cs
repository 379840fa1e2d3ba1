/*
 * On click, destroys the GameObject assigned to OqueVaiDeletar. If that reference is unset or
 * already destroyed, Unity's null comparison makes the click do nothing.
 */
using System;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class botaoConfirmaEDeleta : MonoBehaviour
{
	public GameObject OqueVaiDeletar;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		if (OqueVaiDeletar != null)
		{
			GameObject.Destroy(OqueVaiDeletar);
		}
	}

	public virtual void Main()
	{
	}
}
