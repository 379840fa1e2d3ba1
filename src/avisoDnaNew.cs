/*
 * Removes this notice at start once the avisoDna preference has been set to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class avisoDnaNew : MonoBehaviour
{
	public avisoDnaNew ()
	{
	}

	public virtual void Start ()
	{
		if (PlayerPrefs.GetInt ("avisoDna") == 1)
			Destroy (gameObject);
		
	}

	public virtual void Update ()
	{
		
		
		
	}
	
	public virtual void Main ()
	{
	}
}
