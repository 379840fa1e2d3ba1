/*
 * Counts a bomb down: the coroutine started in Start takes one from tempo each second, then spawns
 * explosao at a fixed world position and destroys the bomb. FixedUpdate shows tempo through the
 * numeroAutomatico component on numero and removes the bomb early if colider is gone.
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
public class bombaTempo : MonoBehaviour
{
	public GameObject colider;
	public int tempo;
	public GameObject explosao;
	public GameObject numero;

	public virtual void Start()
	{
		StartCoroutine(contaTempo());
	}

	public virtual void FixedUpdate()
	{
		if (colider == null)
		{
			GameObject.Destroy(transform.gameObject);
		}
		((numeroAutomatico)numero.GetComponent(typeof(numeroAutomatico))).numero = tempo;
	}

	public virtual IEnumerator contaTempo()
	{
		// If tempo starts at 0 or below, the explosion happens on Start; a tempo of 3 explodes
		// after about three seconds.
		while (tempo > 0)
		{
			yield return new WaitForSeconds(1);
			tempo--;
		}
		GameObject.Instantiate(explosao, new Vector3(-5.68f, -1.41f, 0), Quaternion.identity);
		GameObject.Destroy(transform.gameObject);
	}

	public virtual void Main()
	{
	}
}
