/*
 * Slides b1 down into its scene position when a click opens the menu, and holds it above that
 * position while the menu is closed.
 */
using System;
using UnityEngine;

[System.Serializable]
public class animacaoMenuPrincipal : MonoBehaviour
{
    public bool menuAberto;
    public GameObject b1;
    public float a1;
    
	public virtual void Start()
	{
		menuAberto = false;
		a1 = b1.transform.position.y;
		var novoY = a1 + 20;
		var position = b1.transform.position;
		position.y = novoY;
		b1.transform.position = position;
	}
    
	     
	public virtual void FixedUpdate()
	{
		if (menuAberto)
		{
			if (!(b1.transform.position.y <= a1))
			{
				var novoY = b1.transform.position.y - 0.5f;
				var position = b1.transform.position;
				position.y = novoY;
				b1.transform.position = position;
			}
		}
		else
		{
			// Closing is instant: b1 is held 15 above its rest height a1, so reopening takes 30
			// steps of 0.5.
			var novoY = a1 + 15;
			var position = b1.transform.position;
			position.y = novoY;
			b1.transform.position = position;
		}
	}
	    
	
	public virtual void OnMouseDown()
	{
		if (menuAberto)
		{
			menuAberto = false;
		}
		else
		{
			menuAberto = true;
		}
		
		audio.Play();
	}
}
