/*
 * At Start, reads the burst mode gauge for the current slot (bmGauge, bmGauge1 or bmGauge2 for
 * main.digimonNum 0, 1 or 2) and writes it into the Text on this object. The text is not refreshed
 * afterwards.
 */
using System;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class burstModeNUmero : MonoBehaviour
{
	public int bmGauge;

	public virtual void Start()
	{
		if (main.digimonNum == 0)
		{
			bmGauge = PlayerPrefs.GetInt("bmGauge");
		}
		if (main.digimonNum == 1)
		{
			bmGauge = PlayerPrefs.GetInt("bmGauge1");
		}
		if (main.digimonNum == 2)
		{
			bmGauge = PlayerPrefs.GetInt("bmGauge2");
		}
		((Text)gameObject.GetComponent(typeof(Text))).text = bmGauge.ToString();
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
