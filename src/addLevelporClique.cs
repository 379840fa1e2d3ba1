/*
 * Each click raises the current slot's level and TRpoints, each by quant + 1.
 */
using UnityEngine;

[System.Serializable]
public class addLevelporClique : MonoBehaviour {

	public int aux, quant;

	public virtual void  Start (){
	}
	
	public virtual void  Update (){

	}
	
	public virtual void  OnMouseDown (){

		// Both the increment and quant apply, so level 4 with quant 2 becomes 7; slots outside 0
		// to 2 change nothing.
		if (main.digimonNum == 0) {
			aux = PlayerPrefs.GetInt ("level");
			aux++;
			aux += quant;
			PlayerPrefs.SetInt ("level", aux);

			aux = PlayerPrefs.GetInt ("TRpoints");
			aux++;
			aux += quant;
			PlayerPrefs.SetInt ("TRpoints", aux);
		}
		if (main.digimonNum == 1) {
			aux = PlayerPrefs.GetInt ("level1");
			aux++;
			aux += quant;
			PlayerPrefs.SetInt ("level1", aux);

			aux = PlayerPrefs.GetInt ("TRpoints1");
			aux++;
			aux += quant;
			PlayerPrefs.SetInt ("TRpoints1", aux);
		}
		if (main.digimonNum == 2) {
			aux = PlayerPrefs.GetInt ("level2");
			aux++;
			aux += quant;
			PlayerPrefs.SetInt ("level2", aux);

			aux = PlayerPrefs.GetInt ("TRpoints2");
			aux++;
			aux += quant;
			PlayerPrefs.SetInt ("TRpoints2", aux);
		}
	}
}
