/*
 * Shows the current slot's medal count once in Start, by copying that slot's possuiMedalhas key
 * into numero on the numeroAutomatico component of the same object.
 */
using UnityEngine;

[System.Serializable]
public class UIMedalhas : MonoBehaviour {

	public int currentMedal;

	public virtual void  Start (){

		// Slots 0, 1 and 2 read keys with no suffix, "1" and "2"; any other value leaves numero
		// untouched.
		if (main.digimonNum == 0) {
				currentMedal = PlayerPrefs.GetInt ("possuiMedalhas");
				((numeroAutomatico)this.gameObject.GetComponent(typeof(numeroAutomatico))).numero = currentMedal;
		}

		if (main.digimonNum == 1) {
				currentMedal = PlayerPrefs.GetInt ("possuiMedalhas1");
				((numeroAutomatico)this.gameObject.GetComponent(typeof(numeroAutomatico))).numero = currentMedal;
		}

		if (main.digimonNum == 2) {
				currentMedal = PlayerPrefs.GetInt ("possuiMedalhas2");
				((numeroAutomatico)this.gameObject.GetComponent(typeof(numeroAutomatico))).numero = currentMedal;
		}

	}
	
	public virtual void  Update (){
	}
}
