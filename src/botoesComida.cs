/*
 * Slides one of three food buttons in and out and records which food is chosen. In Start the
 * button goes half transparent, its resting height is saved in posy, and it is moved 5 units down.
 * Each FixedUpdate then moves it 0.3 units up toward posy while main.selecaobotao is "comida", and
 * 0.3 units down toward posy - 5 otherwise. A click stores the food name in main.comidaEscolhida,
 * hides the shadow renderer of the chosen food and shows the other two. The meat button does the
 * same in Start, so meat starts out chosen.
 */
using UnityEngine;

[System.Serializable]
public class botoesComida : MonoBehaviour
{
	public bool ehbotaoCarne=false;
	public bool ehbotaoCafe=false;
	public bool ehbotaoMaca=false;
	public GameObject botCarne;
	public GameObject botCafe;
	public GameObject botMaca;
	/// <summary>
	/// Resting height, read in Start before the 5-unit drop; FixedUpdate uses posy and posy - 5 as
	/// its upper and lower stops.
	/// </summary>
	public float posy;
	public GameObject sombraCarne;
	public GameObject sombraMaca;
	public GameObject sombraCafe;
	public virtual void  Start ()

	{

		
		float newlalpha = 0.5f;
		
		Color aux = ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color;
		
		aux.a = newlalpha;
		
		((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color = aux;
		
		// This must come before the position change below, or the lowered height would become the
		// resting height.
		posy = gameObject.transform.position.y;
		
		Vector3 tempvect = gameObject.transform.position;
		
		tempvect.y = gameObject.transform.position.y - 5;
		
		gameObject.transform.position = tempvect;
		
		// Only the meat button sets a choice at start. The other buttons leave
		// main.comidaEscolhida as it is until they are clicked.
		if (ehbotaoCarne) {
			
			main.comidaEscolhida = "carne";
			
			((Renderer)sombraCarne.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
			((Renderer)sombraCafe.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
			((Renderer)sombraMaca.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
		}
	}

	public virtual void  FixedUpdate ()
	{
		if (main.selecaobotao == "comida") {

				// The stop is checked before each step, so the button can pass its bound by up to
				// one step: starting from posy - 5, 17 steps of 0.3 end near posy + 0.1.
				if (!(gameObject.transform.position.y >= posy)) {
            
						float newlalpha1 = gameObject.transform.position.y + 0.3f;
            
						Vector3 tempvect1 = gameObject.transform.position;
            
						tempvect1.y = newlalpha1;
            
						gameObject.transform.position = tempvect1;
				}
		} else {
            
				if (!(gameObject.transform.position.y <= posy - 5)) {
            
						float newlalpha2 = gameObject.transform.position.y - 0.3f;
            
						Vector3 tempvect2 = gameObject.transform.position;
            
						tempvect2.y = newlalpha2;
            
						gameObject.transform.position = tempvect2;
				}
		}
	}

	public virtual void  OnMouseDown ()

	{

		// The three checks are independent. If more than one flag were set, the last matching
		// block would decide the choice and the shadows.
		if (ehbotaoCarne) {
			main.comidaEscolhida = "carne";
			((Renderer)sombraCarne.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
			((Renderer)sombraCafe.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
			((Renderer)sombraMaca.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
		}
		
		if (ehbotaoMaca) {
			main.comidaEscolhida = "maca";
			((Renderer)sombraCarne.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
			((Renderer)sombraCafe.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
			((Renderer)sombraMaca.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
		}
		
		if (ehbotaoCafe) {
			main.comidaEscolhida = "cafe";
			((Renderer)sombraCarne.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
			((Renderer)sombraCafe.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
			((Renderer)sombraMaca.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
		}
	}
}
