/*
 * On click, enables the Camera on camera1 and disables the one on camera2, so rendering switches
 * from camera2 to camera1.
 */
using System;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class cancelaTelaDigigold : MonoBehaviour
{
	public GameObject camera1;
	public GameObject camera2;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		((Camera)camera1.GetComponent(typeof(Camera))).enabled = true;
		((Camera)camera2.GetComponent(typeof(Camera))).enabled = false;
	}

	public virtual void Main()
	{
	}
}
