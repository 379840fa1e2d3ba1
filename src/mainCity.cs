/*
 * Tracks building selection through static fields. Start collects the objects tagged
 * fundoBuilding. On each physics step with no menu open, the selection background of every
 * building is hidden.
 */
using UnityEngine;
using System;

public class mainCity : MonoBehaviour
{
	public static GameObject objetoSelecionado;
	public static GameObject[] buildings;
	public static string selecao;
	/// <summary>
	/// While this is null, deselect runs every step; pointing it at an open menu keeps the current
	/// highlight.
	/// </summary>
	public static GameObject menus = null;

	public virtual void Start()
	{
		buildings = GameObject.FindGameObjectsWithTag("fundoBuilding");
		return;
	}


	public virtual void FixedUpdate()
	{
		if (menus==null)
		{
			deselect();
		}
		return;
	}


	public static void deselect()
	{
		int indice = 0;
		GameObject[] lista = buildings;
		// Every tagged object needs a selecaoBuilding whose fundo has a SpriteRenderer.
		for (int total = ((lista).Length); indice < total; ++indice)
		{
			{
				((SpriteRenderer) ((selecaoBuilding) lista[indice].gameObject.GetComponent(typeof(selecaoBuilding))).fundo.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
			}
		}
	}


	public static void deletaMenus()
	{
		if (menus!=null)
		{
			// After Destroy, Unity's == reports menus as null, so deselect resumes.
			UnityEngine.Object.Destroy(menus.gameObject);
		}
		return;
	}


	public virtual void Main()
	{
		return;
	}


}
