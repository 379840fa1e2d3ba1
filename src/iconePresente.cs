/*
 * Shows a gift icon. Start spawns explosao at the icon's position, and every physics step sets
 * spriteObj's sprite from tipo. For three of the types it also sets spriteObj's scale.
 */
using UnityEngine;
using System;

public class iconePresente : MonoBehaviour
{
	/// <summary>
	/// Compared as exact, case-sensitive text with carne, maca, cafe and gold; any other value
	/// changes nothing.
	/// </summary>
	public string tipo;
	public GameObject spriteObj;
	public Sprite[] imagens;
	public GameObject explosao;

	public virtual void Start()
	{
		UnityEngine.Object.Instantiate(explosao, gameObject.transform.position, Quaternion.identity);
		return;
	}


	public virtual void FixedUpdate()
	{
		// Each type reads a fixed index into imagens (carne 0, maca 1, cafe 2, gold 3), so gold
		// needs four entries; carne keeps spriteObj's current scale.
		if (tipo=="carne")
		{
			{
				((SpriteRenderer) spriteObj.GetComponent(typeof(SpriteRenderer))).sprite = imagens[0];
			}
		}
		if (tipo=="maca")
		{
			// The scales set here write x and y and force z to 0.
			spriteObj.gameObject.transform.localScale = new Vector3(3, 3, 0);
			{
				((SpriteRenderer) spriteObj.GetComponent(typeof(SpriteRenderer))).sprite = imagens[1];
			}
		}
		if (tipo=="cafe")
		{
			spriteObj.gameObject.transform.localScale = new Vector3(1.4F, 1.4F, 0);
			{
				((SpriteRenderer) spriteObj.GetComponent(typeof(SpriteRenderer))).sprite = imagens[2];
			}
		}
		if (tipo=="gold")
		{
			spriteObj.gameObject.transform.localScale = new Vector3(0.75F, 0.75F, 0);
			{
				((SpriteRenderer) spriteObj.GetComponent(typeof(SpriteRenderer))).sprite = imagens[3];
			}
		}
		return;
	}


	public virtual void Main()
	{
		return;
	}


}
