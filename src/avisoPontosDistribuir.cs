/*
 * Plays the object's animation while the current slot's TRpoints value is positive, and otherwise
 * stops it and resets the sprite to white, checking on every physics step. Start stops the
 * animation so it does not run before the first check.
 */
using System;
using UnityEngine;

[Serializable]
public class avisoPontosDistribuir : MonoBehaviour
{
	public avisoPontosDistribuir ()
	{
	}

	public virtual void Start ()
	{
		gameObject.animation.Stop ();
	}

	public virtual void FixedUpdate ()
	{
		// Each else binds to the inner if, so for slots 0 to 2 a zero count stops the animation,
		// while any other slot changes nothing.
		if (main.digimonNum == 0)
			if (PlayerPrefs.GetInt ("TRpoints") > 0)
			gameObject.animation.Play ();
			else {
				gameObject.animation.Stop ();
				((SpriteRenderer) gameObject.GetComponent (typeof(SpriteRenderer))).color = Color.white;
			}
		
		
		if (main.digimonNum == 1)
			if (PlayerPrefs.GetInt ("TRpoints1") > 0)
			gameObject.animation.Play ();
				else  {
				gameObject.animation.Stop ();
				((SpriteRenderer) gameObject.GetComponent (typeof(SpriteRenderer))).color = Color.white;
			}
		
		if (main.digimonNum == 2)
			if (PlayerPrefs.GetInt ("TRpoints2") > 0)
			gameObject.animation.Play ();
								else  {
				gameObject.animation.Stop ();
				((SpriteRenderer) gameObject.GetComponent (typeof(SpriteRenderer))).color = Color.white;
			}
		

	}
	
	public virtual void Main ()
	{
	}
}
