/*
 * Adds a mission's level reward when the object starts: it reads premioLevel, shows it through the
 * sibling numeroAutomatico, adds it to the level of the digimon slot chosen by main.digimonNum,
 * raises main.LevelAnimation and adds TRpoints.
 */
using System;
using UnityEngine;

[Serializable]
public class adicionaLevelMissao : MonoBehaviour
{
	public int levelPrize;

	public int aux;

	public adicionaLevelMissao ()
	{
	}

	public virtual void Start ()
	{
		levelPrize = PlayerPrefs.GetInt ("premioLevel");
		((numeroAutomatico) gameObject.GetComponent (typeof(numeroAutomatico))).numero = levelPrize;
		
		// Slot 0 uses unsuffixed keys, while slots 1 and 2 append their number; any other
		// digimonNum leaves the saved values unchanged.
		if (main.digimonNum == 0) {
			
			aux = PlayerPrefs.GetInt ("level");
			aux += levelPrize;

			PlayerPrefs.SetInt ("level", aux);

			main.LevelAnimation = true;

			aux = PlayerPrefs.GetInt ("TRpoints");
			// Each prize level gives two TRpoints: a prize of 3 adds 3 to level and 6 to TRpoints.
			aux += levelPrize * 2;
			PlayerPrefs.SetInt ("TRpoints", aux);
		}
		
		if (main.digimonNum == 1) {
			
			aux = PlayerPrefs.GetInt ("level1");
			aux += levelPrize;

			PlayerPrefs.SetInt ("level1", aux);

			main.LevelAnimation = true;

			aux = PlayerPrefs.GetInt ("TRpoints1");
			aux += levelPrize * 2;
			PlayerPrefs.SetInt ("TRpoints1", aux);
		}
		
		if (main.digimonNum == 2) {
			
			aux = PlayerPrefs.GetInt ("level2");
			aux += levelPrize;

			PlayerPrefs.SetInt ("level2", aux);
			main.LevelAnimation = true;

			aux = PlayerPrefs.GetInt ("TRpoints2");
			aux += levelPrize * 2;
			PlayerPrefs.SetInt ("TRpoints2", aux);
		}
		
	}

	public virtual void Update ()
	{
		
		
	}
	
	public virtual void Main ()
	{
	}
}
