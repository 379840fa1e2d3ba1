/*
 * Buys life with "dinheiro". Amounts under 50 sell in any version; amounts of 50 or more sell only
 * when main.versao is "full" and open the store page when it is "free".
 */
using UnityEngine;

public class CompraVida : MonoBehaviour {
	
	public int quantidadeDeVida;
	public int preco;
	public int divida;
	public GameObject botaoVoltar;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown(){

		if(PlayerPrefs.GetInt("dinheiro")>=preco && quantidadeDeVida < 50){
			
			main.adicaoInt("dinheiro",-preco);
			StartCoroutine(main.recalculaItens());
			
			Comportamento.adComportamento("vida", quantidadeDeVida);
			if(PlayerPrefs.GetInt("Som")==1){
				audio.Play();
			}
		} 

		// With 50 or more and a version that is neither "full" nor "free", none of the three
		// branches acts.
		if(PlayerPrefs.GetInt("dinheiro")>=preco && quantidadeDeVida >= 50 && main.versao == "full"){
			
			main.adicaoInt("dinheiro",-preco);
			StartCoroutine(main.recalculaItens());

			Comportamento.adComportamento("vida", quantidadeDeVida);
			if(PlayerPrefs.GetInt("Som")==1){
				audio.Play();
			}
		}

		if(quantidadeDeVida >= 50 && main.versao == "free"){

			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.digipet");


		}
	}

}
