/*
 * On every physics step, copies the saved dinheiro value into the sibling numeroAutomatico's
 * numero, so the display follows changes made elsewhere.
 */
using System;
using UnityEngine;

[Serializable]
public class atualizaGold : MonoBehaviour
{
	public atualizaGold ()
	{
	}

	public virtual void Start ()
	{
	}

	public virtual void FixedUpdate ()
	{
		((numeroAutomatico) gameObject.GetComponent (typeof(numeroAutomatico))).numero = PlayerPrefs.GetInt ("dinheiro");
	}
	
	public virtual void Main ()
	{
	}
}
