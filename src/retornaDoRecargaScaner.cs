/*
 * Remembers the saved antesScanScene index at start and loads that scene on click.
 */
using UnityEngine;

public class retornaDoRecargaScaner : MonoBehaviour 
{
	public int a;
	void Start () 
	{

		a = PlayerPrefs.GetInt("antesScanScene");
	}

	void Update () 
	{
	}

	void OnMouseDown ()
	{
		Application.LoadLevel(a);
	}
}
