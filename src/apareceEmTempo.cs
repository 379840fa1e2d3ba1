/*
 * Hides the object by moving it 1000 units right at start, then moves it back after tempo seconds.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class apareceEmTempo : MonoBehaviour
{

	public float tempo;
	
	public apareceEmTempo ()
	{
	}
	
	public virtual IEnumerator Start ()
	{
		
		float tmp = base.gameObject.transform.position.x + 1000;
		
		Vector3 v = base.gameObject.transform.position;
		
		v.x = tmp;
		
		base.gameObject.transform.position = v;
		
		
		
		
		
		
		yield return new WaitForSeconds (tempo);
		
		
		

		
		// The shift is undone relative to the current position, so any movement during the wait is
		// kept.
		float tmp2 = base.gameObject.transform.position.x - 1000;
		
		Vector3 v2 = base.gameObject.transform.position;
		
		v2.x = tmp2;
		
		base.gameObject.transform.position = v2;
		
		
		
	}

	public virtual void Update ()
	{
	}
	
	public virtual void Main ()
	{
	}
}
