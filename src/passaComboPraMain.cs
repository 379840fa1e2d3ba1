/*
 * At start, publishes the assigned combo prefab through the static mainB.comboPrefab field for
 * other code to read.
 */
using UnityEngine;

public class passaComboPraMain : MonoBehaviour 
{
	public GameObject combo;
	void Start () 
	{
		mainB.comboPrefab = combo;
	}

	void Update () 
	{
	
	}
}
