/*
 * Shows a warning at its placed position only while the current digimon's saved vida is below 30,
 * and otherwise parks it at x = 400. Start records the placed position before parking it the first
 * time. A click spawns aviso and removes this object.
 */
using System;
using UnityEngine;

[Serializable]
public class avisoPetDoente : MonoBehaviour
{
	public Vector3 pos;
	
	public GameObject aviso;

	public avisoPetDoente ()
	{
	}

	public virtual void Start ()
	{
		
		pos = gameObject.transform.position;
		
		float tmp = 400;
			
		Vector3 v = gameObject.transform.position;
			
		v.x = tmp;
			
		gameObject.transform.position = v;
	}

	public virtual void FixedUpdate ()
	{
		if (verificaNecessidades ())
			gameObject.transform.position = this.pos;
			else {
			float tmp = 400;
			
			Vector3 v = gameObject.transform.position;
			
			v.x = tmp;
			
			gameObject.transform.position = v;
		}
		
	}
	
	public virtual bool verificaNecessidades ()
	{
		bool  verifica;
		
		// Slot 0 reads vida, and slots 1 and 2 read vida1 and vida2: a vida1 of 29.5 shows the
		// warning, while 30 hides it. Any other slot never shows it.
		switch (main.digimonNum) {
		case 0: 
			if (PlayerPrefs.GetFloat ("vida") < 30)
				verifica = true;
				else
				verifica = false;
			break;
		case 1: 
			if (PlayerPrefs.GetFloat ("vida1") < 30)
				verifica = true;
				else
				verifica = false;
			break;
		case 2: 
			if (PlayerPrefs.GetFloat ("vida2") < 30)
				verifica = true;
				else
				verifica = false;
			break;
		default: 
			verifica = false;
			break;
		}
		
		return verifica;
		
	}
	
	public virtual void OnMouseDown ()
	{
		Instantiate (aviso);
		Destroy (gameObject);		
	}
	
	public virtual void Main ()
	{
	}
}
