/*
 * Mirrors HP, SP or scan energy into the Slider on this GameObject each physics step, with the
 * source chosen by Inspector flags. HP and SP read both the current and maximum values from static
 * fields on mainB. Scan reads only the scanEnergy PlayerPrefs integer and keeps the maximum set in
 * the scene.
 */
using System;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class barraVidaESp : MonoBehaviour
{
	public bool HP;
	public bool SP;
	public bool Scan;

	public virtual void Start()
	{
	}

	public virtual void FixedUpdate()
	{
		if (HP)
		{
			((Slider)gameObject.GetComponent(typeof(Slider))).value = (float)mainB.HP;
			((Slider)gameObject.GetComponent(typeof(Slider))).maxValue = (float)mainB.HPmax;
		}
		if (SP)
		{
			((Slider)gameObject.GetComponent(typeof(Slider))).value = mainB.SP;
			((Slider)gameObject.GetComponent(typeof(Slider))).maxValue = mainB.SPmax;
		}
		if (Scan)
		{
			((Slider)gameObject.GetComponent(typeof(Slider))).value = (float)PlayerPrefs.GetInt("scanEnergy");
		}
	}

	public virtual void Main()
	{
	}
}
