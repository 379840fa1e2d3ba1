/*
 * Keeps this collider on the first object tagged enemyColiseum and runs a scan when it is clicked.
 * Awake searches for enemies. The Start coroutine waits half a second, searches again each frame
 * until an enemy exists, then sets flag so FixedUpdate follows inimigo[0]. A click needs at least
 * 5 scanEnergy, passes -5 to main.adicaoInt and spawns explosao. After 3.5 seconds it spawns the
 * scan prefab here if the enemy still exists.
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
public class coliderPraScanear : MonoBehaviour
{
	public GameObject[] inimigo;
	public GameObject scan;
	public bool podeClicar;
	public GameObject cloneScan;
	private GameObject clone;
	public bool flag;
	public GameObject explosao;

	public coliderPraScanear()
	{
		podeClicar = true;
	}

	public virtual void Awake()
	{
		inimigo = GameObject.FindGameObjectsWithTag("enemyColiseum");
	}

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(0.5f);
		// Polls once per frame inside the coroutine until an enemy exists.
		while (inimigo.Length <= 0)
		{
			inimigo = GameObject.FindGameObjectsWithTag("enemyColiseum");
			yield return null;
		}
		flag = true;
		yield return null;
	}

	public virtual void FixedUpdate()
	{
		if (flag)
		{
			if (inimigo[0] != null)
			{
				transform.position = inimigo[0].gameObject.transform.position;
			}
		}
	}

	public virtual IEnumerator OnMouseDown()
	{
		if (!(PlayerPrefs.GetInt("scanEnergy") < 5))
		{
			// cloneScan and clone block a new scan while either spawned object is still alive.
			if (clone == null && cloneScan == null)
			{
				main.adicaoInt("scanEnergy", -5);
				cloneScan = (GameObject)GameObject.Instantiate(explosao);
				yield return new WaitForSeconds(3.5f);
				if (inimigo[0] != null)
				{
					clone = (GameObject)GameObject.Instantiate(scan, transform.position, Quaternion.identity);
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
