/*
 * Draws a toggle for the shared static challenge flag, which a click flips. Instances with check
 * false colour themselves red when the flag is on and blue when it is off, and copy it into
 * main.challenge every physics step. Instances with check true only show or hide their sprite to
 * match the flag.
 */
using UnityEngine;

[System.Serializable]
public class challengeMode : MonoBehaviour
{
	public static bool challenge = false;
	public bool check = false;
	public virtual void  Start ()
	{
	}

	public virtual void  FixedUpdate ()
	{
		if (!check) {
			if (challenge) {
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color = Color.red;
			} else {
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color = Color.blue;
			}
			// Only instances with check false pass the flag on to main.challenge.
			main.challenge = challenge;
		} else {
			if (challenge == false) {
				((Renderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
			} else {
				((Renderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
			}
		}
	}

	public virtual void  OnMouseDown ()
	{
		if (challenge == true) {
			challenge = false;
		} else {
			challenge = true;
		}
		
		// The click sound plays only when the PlayerPrefs key "Som" is exactly 1.
		if (PlayerPrefs.GetInt("Som") == 1) {
			audio.Play();
		}
	}
}
