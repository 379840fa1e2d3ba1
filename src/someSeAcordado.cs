/*
 * Destroys this object when the habitat chosen by Hab0, Hab1 or Hab2 has its "habitatNdormindo"
 * key at 0. PlayerPrefs also returns 0 for a key that was never saved.
 */
using System;
using UnityEngine;

[System.Serializable]
public class someSeAcordado : MonoBehaviour
{
	public bool Hab0;
	public bool Hab1;
	public bool Hab2;

	public void Start ()
	{
	
	}

	public void FixedUpdate ()
	{
		if (PlayerPrefs.GetInt ("habitat0dormindo") == 0 && Hab0)
			Destroy (gameObject);
		
		if (PlayerPrefs.GetInt ("habitat2dormindo") == 0 && Hab2)
			Destroy (gameObject);
		
		if (PlayerPrefs.GetInt ("habitat1dormindo") == 0 && Hab1)
			Destroy (gameObject);
	}
}
