/*
 * Moves the object left by velocidade world units on every physics step, so its speed follows the
 * fixed timestep and not the frame rate.
 */
using System;
using UnityEngine;

[Serializable]
public class andaEsquerda : MonoBehaviour
{
	
	public float velocidade = 0.1f;

	public andaEsquerda ()
	{
	}

	public virtual void Start ()
	{
	}

	public virtual void FixedUpdate ()
	{
			
			
		float tmp = base.gameObject.transform.position.x - velocidade;
			
		Vector3 v = base.gameObject.transform.position;
			
		v.x = tmp;
			
		base.gameObject.transform.position = v;
			
	}
	
	public virtual void Main ()
	{
	}
}
