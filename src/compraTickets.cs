/*
 * Trades arena points (main.pontosArena, a value held in memory) for food and chips through
 * main.adicaoInt. Each flag names one item, with costs of 7 (carne), 10 (maca), 30 (cafe) and 20
 * for each chip.
 */
using UnityEngine;

[System.Serializable]
public class compraTickets : MonoBehaviour{
	public bool carne;
	public bool maca;
	public bool cafe;
	public bool vermelho;
	public bool verde;
	public bool amarelo;
	public bool azul;
	
	public void Start ()
	{
	}
	
	public void Update ()
	{
		
	}
	
	public void OnMouseDown ()
	{
		// The checks run one after another against the balance left so far. A button with several
		// flags set buys each item it can still afford: with 25 points, carne and maca cost 7 and
		// then 10, which leaves 8.
		if (main.pontosArena >= 7 && carne) {
			main.pontosArena -= 7;
			main.adicaoInt ("carne", 1);
			if(PlayerPrefs.GetInt("Som")==1) audio.Play();
		}
		if (main.pontosArena >= 10 && maca) {
			main.pontosArena -= 10;
			main.adicaoInt ("maca", 1);
			if(PlayerPrefs.GetInt("Som")==1) audio.Play();
		}
		if (main.pontosArena >= 30 && cafe) {
			main.pontosArena -= 30;
			main.adicaoInt ("cafe", 1);
			if(PlayerPrefs.GetInt("Som")==1) audio.Play();
		}
		if (main.pontosArena >= 20 && verde) {
			main.pontosArena -= 20;
			main.adicaoInt ("chipG", 1);
			if(PlayerPrefs.GetInt("Som")==1) audio.Play();
		}
		if (main.pontosArena >= 20 && amarelo) {
			main.pontosArena -= 20;
			main.adicaoInt ("chipY", 1);
			if(PlayerPrefs.GetInt("Som")==1) audio.Play();
		}
		if (main.pontosArena >= 20 && vermelho) {
			main.pontosArena -= 20;
			main.adicaoInt ("chipR", 1);
			if(PlayerPrefs.GetInt("Som")==1) audio.Play();
		}
		if (main.pontosArena >= 20 && azul) {
			main.pontosArena -= 20;
			main.adicaoInt ("chipB", 1);
			if(PlayerPrefs.GetInt("Som")==1) audio.Play();
		}
	}
}
