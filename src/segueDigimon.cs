/*
 * Finds the object named "Digimon" once at start and copies its position every physics step.
 */
using System;
using UnityEngine;

[System.Serializable]
public class segueDigimon : MonoBehaviour
{
	public GameObject digimon;
	public void Start ()
	{
		digimon = GameObject.Find ("Digimon");

	}

	public void FixedUpdate ()
	{
		gameObject.transform.position = digimon.transform.position;
	}
}
