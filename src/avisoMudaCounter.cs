/*
 * Blinks the sprite in an endless loop, eight seconds in green (its own colour the first time) and
 * two in red, with each method scheduling the other through Invoke.
 */
using System;
using UnityEngine;

[Serializable]
public class avisoMudaCounter : MonoBehaviour
{
	public avisoMudaCounter ()
	{
	}

	public virtual void Start ()
	{
		Invoke ("ficaVermelho", 8);
	}

	public virtual void Update ()
	{
	}
	
	public virtual void ficaVermelho ()
	{
		((SpriteRenderer) gameObject.GetComponent (typeof(SpriteRenderer))).color = Color.red;		
		
		Invoke ("ficaBranco", 2);
	}
	
	public virtual void ficaBranco ()
	{
		((SpriteRenderer) gameObject.GetComponent (typeof(SpriteRenderer))).color = Color.green;		
		
		Invoke ("ficaVermelho", 8);		
		
	}
	
	public virtual void Main ()
	{
	}
}
