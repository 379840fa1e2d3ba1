/*
 * Each physics step moves this object onto the main camera's x and y while keeping its own z, so
 * it keeps its depth.
 */
using System;
using UnityEngine;

[System.Serializable]
public class segueCamera : MonoBehaviour
{
	public void Start ()
	{
	
	}

	public void FixedUpdate ()
	{
		Vector3 tmpvct = gameObject.transform.position;
		tmpvct.x = Camera.main.transform.position.x;
		gameObject.transform.position = tmpvct;

		tmpvct = gameObject.transform.position;
		tmpvct.y = Camera.main.transform.position.y;
		gameObject.transform.position = tmpvct;
	}
}
