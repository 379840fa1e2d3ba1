/*
 * Counts pontos up from 0 toward main.pontosArena, adding one every 0.08 s. Each physics step
 * writes either that counter or invocadorDeMonstrosDireita.pontos into this object's Text,
 * depending on results. Counting starts after 3 s and only advances once ativaFlag has set flag at
 * 2 s. The static contagemAcabou turns true when counting stops, for example after 50 steps for a
 * target of 50, or at once if the target is 0 or less.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class mudaPontos : MonoBehaviour
{
	public bool results;
	public int pontos;
	public bool flag;
	[NonSerialized]
	public static bool contagemAcabou;
	[NonSerialized]
	public static int tickets;
	public bool adicionarPontos;
	// Use this for initialization
	void Start ()
	{
		pontos = 0;
		contagemAcabou = false;
		Invoke("ativaFlag",2);
		Invoke("contagem",3);
	}
	
	void FixedUpdate ()
	{
		if(results==false){ GetComponent<Text>().text = invocadorDeMonstrosDireita.pontos.ToString(); }
		else{ GetComponent<Text>().text = pontos.ToString(); }
		
		if(adicionarPontos){
			pontos = pontos;
		}
	}
	
	void ativaFlag(){ flag = true; }
	
	void contagem(){
		if(pontos<main.pontosArena && flag){
			pontos++;
			Invoke("contagem",0.08f);
		}
		else{
			// This is set only once the count has reached its target.
			contagemAcabou = true;
		}
	}
}
