/*
 * Removes ob1 and ob2 at start if avisoUnicoStats is 1. A click on this object sets that key and
 * removes them, so they show only until first dismissed.
 */
using System;
using UnityEngine;

[Serializable]
public class avisoUnicoNewStats : MonoBehaviour
{
	
	public GameObject ob1;
	
	public GameObject ob2;

	public avisoUnicoNewStats ()
	{
	}

	public virtual void Start ()
	{
		if (PlayerPrefs.GetInt ("avisoUnicoStats") == 1) {
			Destroy (ob2);
			Destroy (ob1);
		}
		
	}

	public virtual void Update ()
	{
		
	}
	
	public virtual void OnMouseDown ()
	{
		
		PlayerPrefs.SetInt ("avisoUnicoStats", 1);
		Destroy (ob2);
		Destroy (ob1);
	}
	
	public virtual void Main ()
	{
	}
}
