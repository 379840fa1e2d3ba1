/*
 * On click, sets the avisoDna PlayerPrefs flag to 1 and spawns the aviso prefab at a fixed world
 * position. Every click spawns another copy.
 */
using System;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class clicaDNAaviso : MonoBehaviour
{
	public GameObject aviso;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		PlayerPrefs.SetInt("avisoDna", 1);
		GameObject.Instantiate(aviso, new Vector3(46.7f, -1.07f, 0), Quaternion.identity);
	}

	public virtual void Main()
	{
	}
}
