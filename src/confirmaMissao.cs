/*
 * Confirms or cancels a mission menu.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class confirmaMissao : MonoBehaviour{
	public bool botaoConfirma;
	public  GameObject menuInteiro;
	public int aux;


	public void Start ()
	{
	
	}
	
	public void Update ()
	{
	
	}
	
	public IEnumerator OnMouseDown() {
		// Confirm charges custoMissao from dinheiro and loads scene 71 after 0.3 seconds. Any
		// other button destroys menuInteiro.
		if(botaoConfirma){
			if(PlayerPrefs.GetInt("Som")==1) audio.Play();
			aux = PlayerPrefs.GetInt("custoMissao");
			main.adicaoInt("dinheiro",-aux);
			// The click sound gets 0.3 seconds to start before the scene change.
			yield return new WaitForSeconds(0.3f);
			Application.LoadLevel(71);
		}
		else Destroy(menuInteiro.gameObject);
	}
}
