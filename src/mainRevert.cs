/*
 * Clears the static ovoEscolhido on Start. Each click spawns another menuOvos at the prefab's own
 * position.
 */
using UnityEngine;
using System;

public class mainRevert : MonoBehaviour
{
	public GameObject menuOvos;

	public mainRevert()
	{
	}
	
	public static string ovoEscolhido = "";
	
	public virtual void Start()
	{
		ovoEscolhido = "";
		return;
	}


	public virtual void Update()
	{
		return;
	}


	public virtual void OnMouseDown()
	{
		UnityEngine.Object.Instantiate(menuOvos);
		return;
	}


	public virtual void Main()
	{
		return;
	}


}
