/*
 * Shows the saved completed-mission count by handing it to the sibling numeroAutomatico once at
 * start.
 */
using UnityEngine;
using UnityEngine.UI;

public class numeroMissoesCompletas : MonoBehaviour 
{
	public int aux = 0;
	void Start()
	{
		aux = PlayerPrefs.GetInt("missoesCompletas");
		gameObject.GetComponent<numeroAutomatico>().numero = aux;
	}
	
	void Update()
	{
		
	}
}
