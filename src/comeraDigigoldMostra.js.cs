/*
 * At Start, disables the Camera on cameraDigigold and enables the one on maincamera, so the scene
 * opens on the main view. A click handled by cancelaTelaDigigold restores a similar state.
 */
using System;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class comeraDigigoldMostra : MonoBehaviour
{
	public GameObject maincamera;
	public GameObject cameraDigigold;

	public virtual void Start()
	{
		((Camera)cameraDigigold.GetComponent(typeof(Camera))).enabled = false;
		((Camera)maincamera.GetComponent(typeof(Camera))).enabled = true;
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
