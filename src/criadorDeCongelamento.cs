/*
 * Reacts to the static ativar trigger. It spawns the freeze effect at the origin and tints the
 * object named "Digimon" blue for 4 seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class criadorDeCongelamento : MonoBehaviour{
	public GameObject prefabCongelamento;
	[System.NonSerialized]public static  bool ativar;
	public GameObject digimon;
	public bool cor;

	
	public void Start ()
	{
		digimon = GameObject.Find ("Digimon");

	}
	
	public void FixedUpdate ()
	{
		// ativar is cleared after one spawn, so each time it is set gives one effect.
		if (ativar) {
			Instantiate (prefabCongelamento, new Vector3 (0, 0, 0), Quaternion.identity);
			StartCoroutine( mudaCor());
			ativar = false;
		}
		// The colour is applied every step from cor, so the tint ends when mudaCor clears cor.
		if (cor) {
			if (digimon != null)
				digimon.gameObject.GetComponent<SpriteRenderer> ().color = Color.blue;
		} else {
			if (digimon != null)
				digimon.gameObject.GetComponent<SpriteRenderer> ().color = Color.white;
		}
	}
	
	public IEnumerator mudaCor (){
		cor = true;
		yield return new WaitForSeconds(4);
		cor = false;
	}
}
