/*
 * Spawns a copy of pref at this object's position, unrotated, on every physics step.
 */
using System;
using UnityEngine;

[System.Serializable]
public class scanFLow : MonoBehaviour
{
	public GameObject pref;
	public void Start ()
	{
	
	}

	public void FixedUpdate ()
	{
		Instantiate (pref, gameObject.transform.position, Quaternion.identity);
	}
}
