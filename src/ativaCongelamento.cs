/*
 * Sets the static criadorDeCongelamento.ativar flag when a 2D collider whose object is named
 * exactly Digimon enters this trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class ativaCongelamento : MonoBehaviour
{
	public ativaCongelamento ()
	{
	}

	public virtual void Start ()
	{
	}

	public virtual void OnTriggerEnter2D (Collider2D coll)
	{
		if (coll.gameObject.name == "Digimon") {
			criadorDeCongelamento.ativar = true;
		}
	}
	
	public virtual void Main ()
	{
	}
}
