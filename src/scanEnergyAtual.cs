/*
 * Every physics step this copies the saved "scanEnergy" value into this object's numeroAutomatico
 * number; when resetaScanPra100 is set, it pins that value at 100.
 */
using System;
using UnityEngine;

[System.Serializable]
public class scanEnergyAtual : MonoBehaviour
{
	public bool resetaScanPra100;
	public void Start ()
	{
		if(resetaScanPra100)
			PlayerPrefs.SetInt("scanEnergy",100);
	}

	public void FixedUpdate ()
	{
		(gameObject.GetComponent (typeof(numeroAutomatico)) as numeroAutomatico).numero = PlayerPrefs.GetInt("scanEnergy");

		if(resetaScanPra100)
			PlayerPrefs.SetInt("scanEnergy",100);
	}
}
