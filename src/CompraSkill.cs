/*
 * Sells a one-time item for "dinheiro", with ownership kept as a PlayerPrefs flag under nomeItem.
 * Start reads the flag and dims owned items to 30% alpha, and Update refreshes it each frame so
 * OnMouseDown sees the current value. A click on a VIP item in the "free" version opens the store
 * page instead.
 */
using UnityEngine;

public class CompraSkill : MonoBehaviour {

	public string nomeItem;
	public int preco;
	public int divida;
	public GameObject botaoVoltar;
	public int verificaCompra;

	public bool ehVip;
	// Use this for initialization
	void Start () {
		verificaCompra = PlayerPrefs.GetInt (nomeItem);

		if(verificaCompra == 1){
			
			float alfa = .3f;
			
			Color c = ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color;
			c.a = alfa;
			
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color = c;

		}else{

			// The int 1 converts to full opacity when stored in the float alpha channel.
			int alfa = 1;
			
			Color c = ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color;
			c.a = alfa;
			
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color = c;
			
		}
	}
	
	// Update is called once per frame
	void Update () {
		verificaCompra = PlayerPrefs.GetInt (nomeItem);
	}
	void OnMouseDown(){




		if(ehVip == true && main.versao == "free"){


			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.digipet");

		}else{

			// Only an unowned item (flag 0) that the player can afford is bought; setting the flag
			// to 1 afterwards blocks a second purchase.
			if(verificaCompra == 0 && PlayerPrefs.GetInt("dinheiro")>=preco){
				
				main.adicaoInt("dinheiro",-preco);

				StartCoroutine(main.recalculaItens());
				
				float alfa = .3f;
				
				Color c = ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color;
				c.a = alfa;
				
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color = c;
				
				if(PlayerPrefs.GetInt("Som")==1){
					audio.Play();
				}
				
				PlayerPrefs.SetInt(nomeItem, 1);

			}
		}
	}


	public void voltabotao (){ // voltar posição do botao certo

		// While divida is nonzero the method reschedules itself every second, so the back button
		// moves to x -6.35 only once divida reaches 0.
		if(divida == 0){

			float posSX= -6.35f; // posição do botao de volta na loja

			var pos = botaoVoltar.transform.position;
			pos.x = posSX;
			botaoVoltar.transform.position = pos;

		}else{

			Invoke("voltabotao" , 1);

		}

	}


}
