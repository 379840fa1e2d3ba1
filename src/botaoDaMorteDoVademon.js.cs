/*
 * Watches damage to the Enemy component on this object while counter mode is on. entraModoCounter
 * records the current HP and turns the mode on. While the mode is on, each physics step that finds
 * a different HP spawns dano once and records the new HP, and the caveira sprite stays visible.
 * saiModoCounter turns the mode off, which hides the sprite.
 */
using System;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class botaoDaMorteDoVademon : MonoBehaviour
{
	public int Hp;
	public bool estaNoModoCounter;
	public GameObject dano;
	public GameObject caveira;

	public virtual void Start()
	{
		Hp = ((Enemy)gameObject.GetComponent(typeof(Enemy))).HP;
	}

	public virtual void FixedUpdate()
	{
		if (estaNoModoCounter && Hp != ((Enemy)gameObject.GetComponent(typeof(Enemy))).HP)
		{
			GameObject.Instantiate(dano);
			Hp = ((Enemy)gameObject.GetComponent(typeof(Enemy))).HP;
		}
		if (estaNoModoCounter)
		{
			((SpriteRenderer)caveira.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
		}
		else
		{
			((SpriteRenderer)caveira.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
		}
	}

	public virtual void entraModoCounter()
	{
		// The HP is recorded before the mode turns on, so damage taken earlier does not spawn
		// dano.
		Hp = ((Enemy)gameObject.GetComponent(typeof(Enemy))).HP;
		estaNoModoCounter = true;
	}

	public virtual void saiModoCounter()
	{
		estaNoModoCounter = false;
	}

	public virtual void Main()
	{
	}
}
