/*
 * Copies one saved status value into the Slider on this GameObject every physics step. The
 * Inspector flags choose the stat and the static main.digimonNum chooses the save slot. Each stat
 * maps to a PlayerPrefs float key: slot 0 uses the bare key, and slots 1 and 2 add that digit, so
 * "fome", "fome1", "fome2". If several flags are set, each branch writes in turn and sono, checked
 * last, wins. A digimonNum outside 0 to 2 leaves the slider unchanged.
 */
using System;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class barraComportamentoNova : MonoBehaviour
{
	public bool fome;
	public bool vida;
	public bool banheiro;
	public bool alegria;
	public bool sono;

	public virtual void Start()
	{
	}

	/// <summary>
	/// PlayerPrefs.GetFloat returns 0 for a key that was never saved, so an unsaved stat shows as a
	/// bar at 0, clamped to the slider's range.
	/// </summary>
	public virtual void FixedUpdate()
	{
		if (fome)
		{
			if (main.digimonNum == 0)
			{
				((Slider)gameObject.GetComponent(typeof(Slider))).value = PlayerPrefs.GetFloat("fome");
			}
			if (main.digimonNum == 1)
			{
				((Slider)gameObject.GetComponent(typeof(Slider))).value = PlayerPrefs.GetFloat("fome1");
			}
			if (main.digimonNum == 2)
			{
				((Slider)gameObject.GetComponent(typeof(Slider))).value = PlayerPrefs.GetFloat("fome2");
			}
		}
		if (vida)
		{
			if (main.digimonNum == 0)
			{
				((Slider)gameObject.GetComponent(typeof(Slider))).value = PlayerPrefs.GetFloat("vida");
			}
			if (main.digimonNum == 1)
			{
				((Slider)gameObject.GetComponent(typeof(Slider))).value = PlayerPrefs.GetFloat("vida1");
			}
			if (main.digimonNum == 2)
			{
				((Slider)gameObject.GetComponent(typeof(Slider))).value = PlayerPrefs.GetFloat("vida2");
			}
		}
		// The banheiro flag reads the "coco" family of keys, not keys named after the flag.
		if (banheiro)
		{
			if (main.digimonNum == 0)
			{
				((Slider)gameObject.GetComponent(typeof(Slider))).value = PlayerPrefs.GetFloat("coco");
			}
			if (main.digimonNum == 1)
			{
				((Slider)gameObject.GetComponent(typeof(Slider))).value = PlayerPrefs.GetFloat("coco1");
			}
			if (main.digimonNum == 2)
			{
				((Slider)gameObject.GetComponent(typeof(Slider))).value = PlayerPrefs.GetFloat("coco2");
			}
		}
		if (alegria)
		{
			if (main.digimonNum == 0)
			{
				((Slider)gameObject.GetComponent(typeof(Slider))).value = PlayerPrefs.GetFloat("alegria");
			}
			if (main.digimonNum == 1)
			{
				((Slider)gameObject.GetComponent(typeof(Slider))).value = PlayerPrefs.GetFloat("alegria1");
			}
			if (main.digimonNum == 2)
			{
				((Slider)gameObject.GetComponent(typeof(Slider))).value = PlayerPrefs.GetFloat("alegria2");
			}
		}
		if (sono)
		{
			if (main.digimonNum == 0)
			{
				((Slider)gameObject.GetComponent(typeof(Slider))).value = PlayerPrefs.GetFloat("sono");
			}
			if (main.digimonNum == 1)
			{
				((Slider)gameObject.GetComponent(typeof(Slider))).value = PlayerPrefs.GetFloat("sono1");
			}
			if (main.digimonNum == 2)
			{
				((Slider)gameObject.GetComponent(typeof(Slider))).value = PlayerPrefs.GetFloat("sono2");
			}
		}
	}

	public virtual void Main()
	{
	}
}
