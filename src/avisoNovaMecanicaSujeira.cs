/*
 * Shows a one-time notice only while the seta sprite is enabled. Start saves the placed position
 * and parks the object at x = 400, and each physics step restores that position or parks it again.
 * A click marks the notice seen and loads scene index 107.
 */
using System;
using UnityEngine;

[Serializable]
public class avisoNovaMecanicaSujeira : MonoBehaviour
{
	public GameObject seta;
	
	public Vector3 pos;
	
	public avisoNovaMecanicaSujeira ()
	{
	}

	public virtual void Start ()
	{
		// Destroy takes effect at the end of the frame, so the rest of Start still runs.
		if (PlayerPrefs.GetInt ("javiuAvisoMecanicaSujeira") == 1)
			Destroy (gameObject);
		
		
		pos = gameObject.transform.position;
		
		float tmp = 400;
			
		Vector3 v = gameObject.transform.position;
			
		v.x = tmp;
			
		gameObject.transform.position = v;
	}

	public virtual void FixedUpdate ()
	{
		if (((SpriteRenderer) seta.gameObject.GetComponent (typeof(SpriteRenderer))).enabled == true)
			gameObject.transform.position = this.pos;
			else {
			float tmp = 400;
			
			Vector3 v = gameObject.transform.position;
			
			v.x = tmp;
			
			gameObject.transform.position = v;
		}
		
		
	}
	
	public virtual void OnMouseDown ()
	{
		PlayerPrefs.SetInt ("javiuAvisoMecanicaSujeira", 1);
		
		Application.LoadLevel (107);
		
		
	}
	
	public virtual void Main ()
	{
	}
}
