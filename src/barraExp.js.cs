/*
 * Drives an experience Slider from PlayerPrefs. Start sets its maximum once from expToLevelUp, and
 * FixedUpdate copies tamerExp into its value each physics step.
 */
using System;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class barraExp : MonoBehaviour
{
	public virtual void Start()
	{
		((Slider)gameObject.GetComponent(typeof(Slider))).maxValue = (float)PlayerPrefs.GetInt("expToLevelUp");
	}

	public virtual void FixedUpdate()
	{
		((Slider)gameObject.GetComponent(typeof(Slider))).value = (float)PlayerPrefs.GetInt("tamerExp");
	}

	public virtual void Main()
	{
	}
}
