/*
 * Declares Start, FixedUpdate and Main with empty bodies, so attaching it changes nothing at
 * runtime.
 */
using System;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class clonarSeProrio : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void FixedUpdate()
	{
	}

	public virtual void Main()
	{
	}
}
