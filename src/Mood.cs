/*
 * Each physics step reads the PlayerPrefs values for the digimon chosen by main.digimonNum (keys
 * with no suffix, "1" or "2"), turns the sum of its fome and alegria into one of four strings in
 * Comportamento.mood, and shows the matching sprite. The ganhaPresente pref links moods over time:
 * "mal" always sets it, "bem" sets it only when aux is above 70, and "otimo" clears it and, five
 * seconds later, calls chamaPresente on the Digimon object's Comportamento.
 */
using UnityEngine;
using System.Collections;

public class Mood : MonoBehaviour {
	public Sprite otimo;
	public Sprite bem;
	public Sprite mal;
	public Sprite pessimo;
	public float soma;
	public GameObject digi;
	public bool jaDeuPresente;
	public int aux;
	void Start () {
		jaDeuPresente  = false;
		digi = GameObject.Find("Digimon");
		aux = Random.Range(1,100);
	}
	void FixedUpdate(){
		// A digimonNum outside 0 to 2 leaves soma at its previous value.
		if(main.digimonNum == 0)
		soma = PlayerPrefs.GetFloat("fome") + PlayerPrefs.GetFloat("alegria");
		if(main.digimonNum == 1)
		soma = PlayerPrefs.GetFloat("fome1") + PlayerPrefs.GetFloat("alegria1");
		if(main.digimonNum == 2)
		soma = PlayerPrefs.GetFloat("fome2") + PlayerPrefs.GetFloat("alegria2");

		// Any of these overrides forces soma to 0, and so the mood to "pessimo": sono at or above
		// 95, or fome or alegria at or below 10.
		if(main.digimonNum == 0 && PlayerPrefs.GetFloat("sono") >= 95)
			soma = 0;
		if(main.digimonNum == 1 && PlayerPrefs.GetFloat("sono1") >= 95)
			soma = 0;
		if(main.digimonNum == 2 && PlayerPrefs.GetFloat("sono2") >= 95)
			soma = 0;
		
		if(main.digimonNum == 0 && PlayerPrefs.GetFloat("fome") <= 10)
			soma = 0;
		if(main.digimonNum == 1 && PlayerPrefs.GetFloat("fome1") <= 10)
			soma = 0;
		if(main.digimonNum == 2 && PlayerPrefs.GetFloat("fome2") <= 10)
			soma = 0;
			
		if(main.digimonNum == 0 && PlayerPrefs.GetFloat("alegria") <= 10)
			soma = 0;
		if(main.digimonNum == 1 && PlayerPrefs.GetFloat("alegria1") <= 10)
			soma = 0;
		if(main.digimonNum == 2 && PlayerPrefs.GetFloat("alegria2") <= 10)
			soma = 0;
			
		// Thresholds are tested in rising order, so the last one that matches wins; soma 150
		// passes 40 and 120 but not 180, giving "bem".
		if(soma < 40)
		Comportamento.mood = "pessimo";
		if(soma >= 40)
		Comportamento.mood = "mal";
		if(soma >= 120)
		Comportamento.mood = "bem";
		if(soma >= 180)
		Comportamento.mood = "otimo";
		if(Comportamento.mood == "pessimo")
		((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = pessimo;

		if(Comportamento.mood == "mal"){
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = mal;
			PlayerPrefs.SetInt("ganhaPresente",1);
		}
		if(Comportamento.mood == "bem"){
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = bem;
			// aux is rolled once in Start, from 1 to 99 because the int Range upper bound is
			// exclusive, so the outcome is the same on every frame.
			if(aux > 70)
				PlayerPrefs.SetInt("ganhaPresente",1);
		}
		if(Comportamento.mood == "otimo"){
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = otimo;
			// Clearing the flag before starting the coroutine stops later physics steps from
			// starting a second one while the first is still waiting.
			if(PlayerPrefs.GetInt("ganhaPresente") == 1){
				PlayerPrefs.SetInt("ganhaPresente",0);
			StartCoroutine(Presente());
			}
		}
	}
	IEnumerator Presente(){
		yield return new WaitForSeconds(5);
		((Comportamento)digi.gameObject.GetComponent(typeof(Comportamento))).chamaPresente();
	}

}
