/*
 * Waits tempo seconds after the object starts, then loads the scene whose build index is scena.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class sceneEmTime : MonoBehaviour
{
	public float tempo;
	public int scena;
	public IEnumerator Start ()
	{
		yield return new WaitForSeconds(tempo);
		Application.LoadLevel(scena);
	}

	public void Update ()
	{
	
	}
}
