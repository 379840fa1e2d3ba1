/*
 * Lets the player spend a slot's training points on HP, stamina or power, one point per click, and
 * dims the button while that slot has no points. The open slot is main.digimonNum: slot 0 uses the
 * bare PlayerPrefs keys and slots 1 and 2 add "1" or "2" to each key. Start and FixedUpdate only
 * lower the sprite alpha to 0.2 when the points key is below 1. OnMouseDown raises the chosen
 * stats, spends the point, then reloads main and restarts its item recalculation.
 */
using UnityEngine;

[System.Serializable]
public class compraPontoAtributo : MonoBehaviour{
	public int aux;
	/// <summary>
	/// Which stat a click raises; hp, sp and at are checked in that order, and any set flag is
	/// raised.
	/// </summary>
	public bool hp;
	public bool sp;
	public bool at;
	
	public void Start ()
	{
		// Each slot has its own points key, so only the branch matching main.digimonNum can dim
		// the button.
		if (main.digimonNum == 0 && PlayerPrefs.GetInt ("TRpoints") < 1) {
			float aa = 0.2f;
			var bb = this.gameObject.GetComponent<SpriteRenderer> ().color;
			bb.a = aa;
			this.gameObject.GetComponent<SpriteRenderer> ().color = bb;
		}
		if (main.digimonNum == 1 && PlayerPrefs.GetInt ("TRpoints1") < 1) {
			float cc = 0.2f;
			var dd = this.gameObject.GetComponent<SpriteRenderer> ().color;
			dd.a = cc;
			this.gameObject.GetComponent<SpriteRenderer> ().color = dd;
		}
		if (main.digimonNum == 2 && PlayerPrefs.GetInt ("TRpoints2") < 1) {
			float ee = 0.2f;
			var ff = this.gameObject.GetComponent<SpriteRenderer> ().color;
			ff.a = ee;
			this.gameObject.GetComponent<SpriteRenderer> ().color = ff;
		}
	}
	
	/// <summary>
	/// Repeats the Start check every physics step, so the button also dims when points are spent
	/// elsewhere.
	/// </summary>
	public void FixedUpdate ()
	{
		if (main.digimonNum == 0 && PlayerPrefs.GetInt ("TRpoints") < 1) {
			float aa = 0.2f;
			var bb = this.gameObject.GetComponent<SpriteRenderer> ().color;
			bb.a = aa;
			this.gameObject.GetComponent<SpriteRenderer> ().color = bb;
		}
		if (main.digimonNum == 1 && PlayerPrefs.GetInt ("TRpoints1") < 1) {
			float cc = 0.2f;
			var dd = this.gameObject.GetComponent<SpriteRenderer> ().color;
			dd.a = cc;
			this.gameObject.GetComponent<SpriteRenderer> ().color = dd;
		}
		if (main.digimonNum == 2 && PlayerPrefs.GetInt ("TRpoints2") < 1) {
			float ee = 0.2f;
			var ff = this.gameObject.GetComponent<SpriteRenderer> ().color;
			ff.a = ee;
			this.gameObject.GetComponent<SpriteRenderer> ().color = ff;
		}
	}
	
	
	public void OnMouseDown() {
		
		// A click does nothing for a slot whose points key is below 1, apart from the reload at
		// the end.
		if (main.digimonNum == 0 && PlayerPrefs.GetInt("TRpoints") >= 1) {
			if (hp) {
				aux = PlayerPrefs.GetInt("hp");	
				aux++;
				// A stat stops at 199: a stored 199 becomes aux 200, which is not saved.
				if(aux<200) PlayerPrefs.SetInt("hp",aux);
			}
			if (sp) {
				aux = PlayerPrefs.GetInt("stamina");	
				aux++;
				if(aux<200) PlayerPrefs.SetInt("stamina",aux);
			}
			if (at) {
				aux = PlayerPrefs.GetInt("power");	
				aux++;
				if(aux<200) PlayerPrefs.SetInt("power",aux);
			}
			// aux still holds the value of the last stat raised, so a point is spent only if that
			// stat stayed under 200. For example, stored hp 150 becomes 151 and TRpoints goes from
			// 3 to 2, while stored hp 199 leaves both keys unchanged.
			if(aux<200){
				aux = PlayerPrefs.GetInt("TRpoints");	
				aux--;
				// Reaching zero dims the button at once, without waiting for the next FixedUpdate.
				if (aux <= 0) {
					float aa = 0.2f;
					var bb = this.gameObject.GetComponent<SpriteRenderer> ().color;
					bb.a = aa;
					this.gameObject.GetComponent<SpriteRenderer> ().color = bb;
				}
				PlayerPrefs.SetInt("TRpoints",aux);
				// The click sound plays only when the "Som" key is 1.
				if(PlayerPrefs.GetInt("Som")==1) audio.Play();
			}
		}
		if (main.digimonNum == 1 && PlayerPrefs.GetInt("TRpoints1") >= 1) {
			if (hp) {
				aux = PlayerPrefs.GetInt("hp1");	
				aux++;
				if(aux<200) PlayerPrefs.SetInt("hp1",aux);
			}
			if (sp) {
				aux = PlayerPrefs.GetInt("stamina1");	
				aux++;
				if(aux<200) PlayerPrefs.SetInt("stamina1",aux);
			}
			if (at) {
				aux = PlayerPrefs.GetInt("power1");	
				aux++;
				if(aux<200) PlayerPrefs.SetInt("power1",aux);
			}
			if (aux < 200) {
				aux = PlayerPrefs.GetInt ("TRpoints1");	
				aux--;
				if (aux <= 0) {
					float aa = 0.2f;
					var bb = this.gameObject.GetComponent<SpriteRenderer> ().color;
					bb.a = aa;
					this.gameObject.GetComponent<SpriteRenderer> ().color = bb;
				}
				PlayerPrefs.SetInt ("TRpoints1", aux);
				if (PlayerPrefs.GetInt ("Som") == 1)
					audio.Play ();
			}
		}
		if (main.digimonNum == 2 && PlayerPrefs.GetInt("TRpoints2") >= 1) {
			if (hp) {
				aux = PlayerPrefs.GetInt("hp2");	
				aux++;
				if(aux<200) PlayerPrefs.SetInt("hp2",aux);
			}
			if (sp) {
				aux = PlayerPrefs.GetInt("stamina2");
				aux++;
				if(aux<200) PlayerPrefs.SetInt("stamina2",aux);
			}
			if (at) {
				aux = PlayerPrefs.GetInt("power2");	
				aux++;
				if(aux<200) PlayerPrefs.SetInt("power2",aux);
			}
			if(aux<200){
				aux = PlayerPrefs.GetInt("TRpoints2");
				aux--;
				if (aux <= 0) {
					float aa = 0.2f;
					var bb = this.gameObject.GetComponent<SpriteRenderer> ().color;
					bb.a = aa;
					this.gameObject.GetComponent<SpriteRenderer> ().color = bb;
				}
				PlayerPrefs.SetInt("TRpoints2",aux);
				if(PlayerPrefs.GetInt("Som")==1) audio.Play();
			}
		}
		// main.Save writes the slot's stats from main's fields, so they are reloaded from the keys
		// just raised; otherwise the next Save would undo the bought points.
		main.Load();
		// Runs as a coroutine owned by this button, so it lives only as long as this component.
		StartCoroutine(main.recalculaItens());
	}
}
