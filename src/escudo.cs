/*
 * A shield that destroys enemy shots, tornadoes and SP drains it touches, then destroys itself
 * three seconds after Start when Invoke calls duracao.
 */
using System;
using UnityEngine;

[Serializable]
public class escudo : MonoBehaviour
{
	public virtual void Start ()
	{
		Invoke ("duracao", 3);
	}

	public virtual void Update ()
	{
	}

	public virtual void OnTriggerEnter2D (Collider2D coll)
	{
		if (coll.gameObject.tag == "tiroInimigo" || coll.gameObject.tag == "tornadoinimigo" || coll.gameObject.tag == "chupaSP") {
			Destroy (coll.gameObject);
		}
	}

	public virtual void duracao ()
	{
		Destroy (gameObject);
	}

	public virtual void Main ()
	{
	}
}
