/*
 * Stops this object's audio at start when the Som preference equals 2.
 */
using System;
using UnityEngine;

[Serializable]
public class audio : MonoBehaviour
{
	public audio ()
	{
	}

	public virtual void Start ()
	{
		
		if (PlayerPrefs.GetInt ("Som") == 2)
			audio.Stop ();
		
		
	}

	public virtual void FixedUpdate ()
	{
	}
	
	public virtual void Main ()
	{
	}
}
