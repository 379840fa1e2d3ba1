/*
 * Removes its game object two seconds after it starts, through a delayed Invoke of some.
 */
using System;
using UnityEngine;

[System.Serializable]
public class numFlutuante : MonoBehaviour
{
	[System.NonSerialized]
	public static int numFlut;
	  
	public virtual void Start()
	=> Invoke("some", 2);
     
	    
	public virtual void FixedUpdate()
	{
		
	}
	    
	
	public virtual void some()
	=> UnityEngine.Object.Destroy(gameObject);
}
