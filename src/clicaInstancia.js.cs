/*
 * Each click on this object's collider spawns another copy of the Instancia prefab at the prefab's
 * own position, with no limit on the number of copies.
 */
using System;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class clicaInstancia : MonoBehaviour
{
	public GameObject Instancia;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		GameObject.Instantiate(Instancia);
	}

	public virtual void Main()
	{
	}
}
