/*
 * An empty behaviour whose Start and Update do nothing.
 */
using System;
using UnityEngine;

[System.Serializable]
public class sombraSelecaoComida : MonoBehaviour
{
	public void Start ()
	{
	}

	public void Update ()
	{
	
	}
}
