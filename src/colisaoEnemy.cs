/*
 * Gives an enemy five hits: each tiroAliado trigger destroys that shot and removes one, and the
 * enemy is destroyed when the count reaches exactly zero.
 */
using System;
using UnityEngine;

[Serializable]
public class colisaoEnemy : MonoBehaviour
{
	public int vida;
	public colisaoEnemy ()
	{
		vida = 5;
	}
	public virtual void Start ()
	{
		vida = 5;
	}

	public virtual void Update ()
	{
	}

	public virtual void OnTriggerEnter2D (Collider2D coll)
	{
		if (coll.gameObject.tag == "tiroAliado") {
			if (coll != null) {
				Destroy (coll.gameObject);
			}
			vida--;
			if (vida == 0 && coll != null) {
				Destroy (gameObject);
			}
		}
	}

	public virtual void Main ()
	{
	}
}
