/*
 * Sells coffee, meat or apple for "dinheiro" depending on which flags are set, adding one unit of
 * each affordable item through main.adicaoInt, then recalculates items and saves.
 */
using UnityEngine;

public class comprarComida : MonoBehaviour {
	
	public bool cafe;
	public bool carne;
	public bool maca;
	public int preco;
	public bool versaoVip; 
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown(){
		
		if(cafe == true){
			// Any main.versao other than "full" counts as restricted here, and the early return
			// also skips the recalculation and main.Save at the end.
			if(versaoVip == true && main.versao != "full"){

				Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.digipet");
				return;

			} else {
			
				// An unaffordable item is skipped silently, but recalculaItens and Save still run.
				if(PlayerPrefs.GetInt("dinheiro")>=preco){
					
					main.adicaoInt("dinheiro",-preco);
					
					main.adicaoInt("cafe",1);
					if(PlayerPrefs.GetInt("Som")==1){
						audio.Play();
					}
				}
			}
		}

		// The flags are checked in turn, so an object with several flags set runs each purchase
		// check in the same click.
		if(carne == true){
			if(versaoVip == true && main.versao != "full"){
				
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.digipet");
				return;
				
			} else {

				if(PlayerPrefs.GetInt("dinheiro")>=preco){
					
					main.adicaoInt("dinheiro",-preco);
					
					if(PlayerPrefs.GetInt("Som")==1){
						audio.Play();
					}
					
					main.adicaoInt("carne",1);
				}
			}
		}

		if(maca == true){
			if(versaoVip == true && main.versao != "full"){
				
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.digipet");
				return;
				
			} else {

				if(PlayerPrefs.GetInt("dinheiro")>=preco){
					
					main.adicaoInt("dinheiro",-preco);
					
					if(PlayerPrefs.GetInt("Som")==1){
						audio.Play();
					}
					main.adicaoInt("maca",1);
				}
			}
		}
		StartCoroutine(main.recalculaItens());
		main.Save ();
		
	}
	
}
