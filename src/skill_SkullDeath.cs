/*
 * Follows the object named "Digimon" every physics step and sets mainB.HP to 1 2.5 seconds after
 * starting.
 */
using System;
using UnityEngine;

[System.Serializable]
public class skill_SkullDeath : MonoBehaviour {
	public GameObject digimon;
	// Use this for initialization
	public void Start () {
		digimon = GameObject.Find ("Digimon");
		Invoke ("dano", 2.5f);
	}
	
	public void FixedUpdate () {
		gameObject.transform.position = digimon.gameObject.transform.position;
	}

	public void dano ()
	{
		mainB.HP = 1;	
	}
}
