/*
 * Clicking this object loads the scene with build index 49.
 */
using System;
using UnityEngine;

[System.Serializable]
public class shopComidaFullEFree : MonoBehaviour
{
	public void Start ()
	{
	
	}

	public void Update ()
	{
	
	}

	public void OnMouseDown ()
	{
		Application.LoadLevel (49);
	}
}
