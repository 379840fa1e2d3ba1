/*
 * Records the medals won in a mission and plays their reveal. Start takes the pending count from
 * medalhas and resets that key. It compares the count with the best score stored under the chosen
 * mission's name and updates totalMedalhas, missoesCompletas and that best score. After one second
 * it runs aparecemMedalhas and adds the count to the current slot's possuiMedalhas key.
 * aparecemMedalhas shows one medal sprite and explosion per medal, half a second apart, up to
 * five.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class apareceMedalhas : MonoBehaviour
{
	
	public GameObject[] medalhas;
	
	public GameObject explosao;

	public int aux;
	
	public int currentMedal;
	
	public string nomeMissao;

	public int i;

	public int totalMedalhas;

	public int b;

	public apareceMedalhas ()
	{
	}

	public virtual IEnumerator Start ()
	{
		
		totalMedalhas = PlayerPrefs.GetInt ("totalMedalhas");
		
		aux = PlayerPrefs.GetInt ("medalhas");
		
		// After this reset, a later run reads zero unless new medals are stored first.
		PlayerPrefs.SetInt ("medalhas", 0);
		
		nomeMissao = PlayerPrefs.GetString ("missaoEscolhida");
		
		i = PlayerPrefs.GetInt (nomeMissao);
		
		// A stored best of zero marks a first clear: the whole count goes into the total, and the
		// mission counts as completed even when the count is zero.
		if (i == 0) {
			totalMedalhas = totalMedalhas + aux;
			
			PlayerPrefs.SetInt ("totalMedalhas", totalMedalhas);
			
			b = PlayerPrefs.GetInt ("missoesCompletas");
			
			b = b + 1;
			
			PlayerPrefs.SetInt ("missoesCompletas", b);				
			
		}
		
		if (aux > i) {

			PlayerPrefs.SetInt (nomeMissao, aux);
			// Only the improvement goes into the total. For example, with a best of 2 and a new
			// count of 4, the total grows by 2, the best becomes 4 and aux is restored to 4.
			aux = aux - i;
			
			totalMedalhas = totalMedalhas + aux;
			
			// On a first clear the total was already saved above, so it is not saved again.
			if (i != 0)
				PlayerPrefs.SetInt ("totalMedalhas", totalMedalhas);
			
			aux = aux + i;
		
		}
		
		
		yield return new WaitForSeconds (1);
		
		StartCoroutine (aparecemMedalhas ());
		
		
		
		// The full count from this run is added to the slot's possuiMedalhas key, not just the
		// improvement, and only for slots 0 to 2.
		if (main.digimonNum == 0) {
			currentMedal = PlayerPrefs.GetInt ("possuiMedalhas");
			currentMedal = currentMedal + aux;
			PlayerPrefs.SetInt ("possuiMedalhas", currentMedal);
		}
		
		if (main.digimonNum == 1) {
			currentMedal = PlayerPrefs.GetInt ("possuiMedalhas1");
			currentMedal = currentMedal + aux;
			PlayerPrefs.SetInt ("possuiMedalhas1", currentMedal);
		}
		
		if (main.digimonNum == 2) {
			currentMedal = PlayerPrefs.GetInt ("possuiMedalhas2");
			currentMedal = currentMedal + aux;
			PlayerPrefs.SetInt ("possuiMedalhas2", currentMedal);
		}
		
		
	}

	public virtual IEnumerator aparecemMedalhas ()
	{
	    // Each step checks the count before showing the next medal, so a count of 2 stops after
	    // the second medal, and medals past the fifth are never shown.
	    if (aux < 1) yield break;
		if (aux >= 1) {
			
			Instantiate (this.explosao, medalhas [0].gameObject.transform.position, Quaternion.identity);
			
			((SpriteRenderer) medalhas [0].gameObject.GetComponent (typeof(SpriteRenderer))).enabled = true;
			
			yield return new WaitForSeconds (0.5f);
			
			
		}
	    if (aux >= 2) {
			
			Instantiate (this.explosao, medalhas [1].gameObject.transform.position, Quaternion.identity);
			
			((SpriteRenderer) medalhas [1].gameObject.GetComponent (typeof(SpriteRenderer))).enabled = true;
			
			yield return new WaitForSeconds (0.5f);
			
			
		} else  yield break;
	    if (aux >= 3f) {
			
			Instantiate (this.explosao, medalhas [2].gameObject.transform.position, Quaternion.identity);
			
			((SpriteRenderer) medalhas [2].gameObject.GetComponent (typeof(SpriteRenderer))).enabled = true;
			
			yield return new WaitForSeconds (0.5f);
			
			
		} else  yield break;
	    if (aux >= 4) {
			
			Instantiate (this.explosao, medalhas [3].gameObject.transform.position, Quaternion.identity);
			
			((SpriteRenderer) medalhas [3].gameObject.GetComponent (typeof(SpriteRenderer))).enabled = true;
			
			yield return new WaitForSeconds (0.5f);
			
			
		} else  yield break;
	    if (aux >= 5) {
			
			Instantiate (this.explosao, medalhas [4].gameObject.transform.position, Quaternion.identity);
			
			((SpriteRenderer) medalhas [4].gameObject.GetComponent (typeof(SpriteRenderer))).enabled = true;
			
			yield return new WaitForSeconds (0.5f);
			
		}
			

	}
	
	public virtual void Main ()
	{
	}
}
