/*
 * Moves a projectile 0.03 units along x per physics step and destroys it once it passes x = 15 or
 * x = -15. The direction is fixed at Start from the static mainB.viradoPara. On a trigger hit with
 * an object tagged tiroInimigo, tornadoinimigo or chupaSP, it destroys that object at once and
 * destroys itself 0.07 seconds later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class bolhas : MonoBehaviour
{
	public bool pos;
	public float velocidade;

	public virtual void Start()
	{
		if (mainB.viradoPara == "esquerda")
		{
			// pos true means travel toward negative x; any value other than "esquerda" sends it
			// toward positive x.
			pos = true;
		}
		else
		{
			pos = false;
		}
	}

	public virtual void FixedUpdate()
	{
		if (pos)
		{
			float x = transform.position.x - 0.03f;
			Vector3 vector = transform.position;
			vector.x = x;
			transform.position = vector;
			// Negates scale x only while it is still positive, so the sprite flips once and not on
			// every step.
			if (transform.localScale.x > 0)
			{
				float x2 = transform.localScale.x * -1;
				Vector3 vector2 = transform.localScale;
				vector2.x = x2;
				transform.localScale = vector2;
			}
		}
		else
		{
			float x3 = transform.position.x + 0.03f;
			Vector3 vector6 = transform.position;
			vector6.x = x3;
			transform.position = vector6;
		}
		// Returns while x is within [-15, 15]; for example, x = 15.02 falls through to the
		// destroy.
		if (!(transform.position.x > 15))
		{
			if (!(transform.position.x < -15))
			{
				return;
			}
		}
		GameObject.Destroy(transform.gameObject);
	}

	/// <summary>
	/// Unity runs an IEnumerator OnTriggerEnter2D as a coroutine, so the wait delays only this
	/// object's own removal.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter2D(Collider2D coll)
	{
		if ((coll.gameObject.tag == "tiroInimigo" || coll.gameObject.tag == "tornadoinimigo") || coll.gameObject.tag == "chupaSP")
		{
			GameObject.Destroy(coll.gameObject);
			yield return new WaitForSeconds(0.07f);
			GameObject.Destroy(transform.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
