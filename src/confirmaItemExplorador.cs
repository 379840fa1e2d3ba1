/*
 * Hides every sprite tagged itemH when clicked and sets mainItem.mostraItem to false.
 */
using System;
using UnityEngine;

[Serializable]
public class confirmaItemExplorador : MonoBehaviour
{
	public GameObject[] itens;

	public virtual void Start()
	{
		// Looked up once, so itemH objects created later are not hidden.
		itens = GameObject.FindGameObjectsWithTag("itemH");
	}

	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		for (int indice = 0; indice < itens.Length; indice++)
		{
			((SpriteRenderer)itens[indice].GetComponent(typeof(SpriteRenderer))).enabled = false;
		}
		mainItem.mostraItem = false;
	}
}
