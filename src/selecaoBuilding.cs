/*
 * On click it plays the sound when "Som" is 1, clears the previous selection and menus through
 * mainCity, shows the fundo highlight, records nome as the selection and opens menuPopUp.
 */
using System;
using UnityEngine;

[System.Serializable]
public class selecaoBuilding : MonoBehaviour
{
	public GameObject fundo;
	public string nome;
	public GameObject menuPopUp;

	public void Start ()
	{
	
	}

	public void Update ()
	{
	
	}

	public void OnMouseDown ()
	{
		if(PlayerPrefs.GetInt("Som") == 1)
		audio.Play ();	
		mainCity.deselect ();
		mainCity.deletaMenus ();
		(fundo.GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
		mainCity.selecao = nome;

		mainCity.deletaMenus ();

		// The menu is stored so that the next deletaMenus call can remove it.
		mainCity.menus = (GameObject)Instantiate (menuPopUp);

	}
}
