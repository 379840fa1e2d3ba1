using System;
using Boo;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class barraVidaScan : MonoBehaviour
{
	public GameObject[] inimigo;
	public bool flag;

	/// <summary>
	/// Looks for "enemyColiseum" objects. FixedUpdate repeats the search each step until at least
	/// one exists, so the frame keeps advancing while it waits.
	/// </summary>
	public virtual void Start()
	{
		if (inimigo.Length < 1)
		{
			inimigo = GameObject.FindGameObjectsWithTag("enemyColiseum");
			flag = inimigo.Length > 0;
			// The maximum comes from mainB.maxHPColiseum, although the log prints
			// main.maxHPColiseum.
			if (flag && inimigo[0] != null)
			{
				Debug.Log(main.maxHPColiseum);
				((Slider)gameObject.GetComponent(typeof(Slider))).maxValue = (float)mainB.maxHPColiseum;
			}
		}
	}

	/// <summary>
	/// Only the first enemy found is tracked. Once it is destroyed the bar stops updating and keeps
	/// its last value.
	/// </summary>
	public virtual void FixedUpdate()
	{
		if (!flag)
		{
			Start();
		}
		if (flag)
		{
			if (!(inimigo[0] != null))
			{
				return;
			}
			((Slider)gameObject.GetComponent(typeof(Slider))).value = (float)((Enemy)inimigo[0].gameObject.GetComponent(typeof(Enemy))).HP;
			((Slider)gameObject.GetComponent(typeof(Slider))).maxValue = (float)mainB.maxHPColiseum;
		}
	}

	public virtual void Main()
	{
	}
}
