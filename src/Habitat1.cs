/*
 * Drives the display of pen 1 from state kept in PlayerPrefs. Start reads the stored egg and sleep
 * start times. Each FixedUpdate compares those times, and the three attribute start times, with
 * the clock; it sizes progress bars, shows or hides sprites, and writes back flags when a timer
 * runs out. Every bar is elapsed wall-clock time divided by a fixed length, so progress continues
 * while the game is closed. corOvoF picks the egg sprite from a stored color name, and a click
 * either moves the camera or opens the pet's profile scene.
 */
using UnityEngine;
using System;

[Serializable]
public class Habitat1 : MonoBehaviour {
	public GameObject Camera;
	
	/// <summary>
	/// Static, so all instances share it, and it is assigned only in Start; an egg start time
	/// written to PlayerPrefs afterwards is not picked up until Start runs again.
	/// </summary>
	public static DateTime tempoInicial;
	
	public DateTime tempoAtual;
	
	/// <summary>
	/// Like tempoInicial, this is read only in Start, and FixedUpdate measures sleep against it.
	/// </summary>
	public static DateTime inicioSono;
	public TimeSpan diferenca;
	public TimeSpan diferencaSono;
	public int Segundos;
	public GameObject barra;
	public GameObject barraSono;
	public GameObject barraVerm;
	public GameObject barraVermSono;
	public int auxX;
	public float scalax;
	public int auxY;
	public float scalay;
	public static string corOvo;
	public GameObject digimon;
	public GameObject ovo;
	
	public float sono;
	public GameObject gauge;
	public GameObject iconesono;
	public GameObject ZZZclone;
	public GameObject ZZZ;
	public GameObject gaugeSono;
	public int tempoRestanteChocar;
	public bool acordaEditor = false;
	
	public int faltaSono;

	
	//Barras Dos Atributos
	public GameObject barraHacker;
	public GameObject barraVermHacker;
	public int auxHacker;
	public float scalaHacker;
	public TimeSpan diferencaHacker;
	public static DateTime inicioHacker;
	
	public GameObject barraExplorer;
	public GameObject barraVermExplorer;
	public int auxExplorer;
	public float scalaExplorer;
	public TimeSpan diferencaExplorer;
	public static DateTime inicioExplorer;
	
	public GameObject barraMiner;
	public GameObject barraVermMiner;
	public int auxMiner;
	public float scalaMiner;
	public TimeSpan diferencaMiner;
	public static DateTime inicioMiner;
	
	public int tempoChocar = 3600; // Tempo Em Segundos que o ovo demora pra chocar [1 Hora]
	
	//Cores Do Ovo
	public Sprite red;
	public Sprite blue;
	public Sprite green;
	public Sprite yellow;
	public Sprite purple;
	public Sprite lazuli;
	public Sprite white;
	public Sprite orange;
	public Sprite black;
	
	public virtual void  Start (){

		// Parsed once at start. A pen that never had an egg (or pet that never slept) has no time
		// stored; TryParse then leaves it unset instead of throwing.
		DateTime.TryParse(PlayerPrefs.GetString("habitat1ovoTempo"), out tempoInicial);

		// Starts the egg bar at width 3; FixedUpdate rescales it on every tick while an egg is
		// hatching.
		barra.transform.localScale = new Vector3(3, barra.transform.localScale.y, barra.transform.localScale.z);

		sono = PlayerPrefs.GetFloat("sono1");
		DateTime.TryParse(PlayerPrefs.GetString("habitat1inicioSono"), out inicioSono);
		
		corOvoF ();
		
		// The ZZZ marker is spawned only here, so a pet that falls asleep after Start gets no
		// marker until the scene loads again; FixedUpdate destroys the marker once the sleep flag
		// drops to 0.
		if(PlayerPrefs.GetInt("habitat1dormindo") == 1) ZZZclone = (GameObject)Instantiate(ZZZ, new Vector3(5.48f, 3.12f, -4.85f), Quaternion.identity);
	}
	
	
	public virtual void  FixedUpdate (){

		// Refreshes the egg sprite every tick, so a color stored elsewhere shows up without a
		// scene reload.
		corOvoF();
		tempoAtual = DateTime.Now;
		
		
		//HACKER
		if (PlayerPrefs.GetInt("habitat1saiuHacker") == 1) {
			// Unlike the TryParse calls in Start, Parse throws if the stored text is missing or is
			// not a date, so the start key must be written before this flag is set to 1.
			inicioHacker = DateTime.Parse(PlayerPrefs.GetString("habitat1inicioHacker"));
			diferencaHacker = (tempoAtual - inicioHacker);
			
			barraHacker.GetComponent<SpriteRenderer>().enabled = true;
			barraVermHacker.GetComponent<SpriteRenderer>().enabled = true;
			// Full width 2.3 is spread over 900 seconds (15 minutes): after 450 seconds the bar is
			// 2.3/900*450 = 1.15 wide, and past 900 seconds it is pinned at 2.3.
			scalaHacker = 2.3f/900;
			auxHacker = (int)diferencaHacker.TotalSeconds;

			if(diferencaHacker.TotalSeconds > 900) barraHacker.transform.localScale = new Vector3(2.3f, barraHacker.transform.localScale.y, barraHacker.transform.localScale.z);
			else {
				barraHacker.transform.localScale = new Vector3(scalaHacker * auxHacker, barraHacker.transform.localScale.y, barraHacker.transform.localScale.z);
			
			}

			// This class only ever sets the collect flag to 1 and never resets it.
			if (diferencaHacker.TotalSeconds > 900) PlayerPrefs.SetInt("habitat1podeColetarHacker",1);
		} else barraHacker.GetComponent<SpriteRenderer>().enabled = false;
		
		//EXPLORER
		if (PlayerPrefs.GetInt("habitat1saiuExplorer") == 1) {
			// Same scheme as the Hacker bar, using the Explorer keys.
			inicioExplorer = DateTime.Parse(PlayerPrefs.GetString("habitat1inicioExplorer"));
			diferencaExplorer = (tempoAtual - inicioExplorer);
			
			barraExplorer.GetComponent<SpriteRenderer>().enabled = true;
			barraVermExplorer.GetComponent<SpriteRenderer>().enabled = true;
			scalaExplorer = 2.3f/900;
			auxExplorer = (int)diferencaExplorer.TotalSeconds;

			if(diferencaExplorer.TotalSeconds > 900) barraExplorer.transform.localScale = new Vector3(2.3f, barraExplorer.transform.localScale.y, barraExplorer.transform.localScale.z);
			else {
				barraExplorer.transform.localScale = new Vector3(scalaExplorer * auxExplorer, barraExplorer.transform.localScale.y, barraExplorer.transform.localScale.z);
			
			}

			if (diferencaExplorer.TotalSeconds > 900) PlayerPrefs.SetInt("habitat1podeColetarExplorer",1);
		} else barraExplorer.GetComponent<SpriteRenderer>().enabled = false;
		
		//MINER
		if (PlayerPrefs.GetInt("habitat1saiuMiner") == 1) {
			// Same scheme again, using the Miner keys.
			inicioMiner = DateTime.Parse(PlayerPrefs.GetString("habitat1inicioMiner"));
			diferencaMiner = (tempoAtual - inicioMiner);
			
			barraMiner.GetComponent<SpriteRenderer>().enabled = true;
			barraVermMiner.GetComponent<SpriteRenderer>().enabled = true;
			scalaMiner = 2.3f/900;
			auxMiner = (int)diferencaMiner.TotalSeconds;

			if(diferencaMiner.TotalSeconds > 900) barraMiner.transform.localScale = new Vector3(2.3f, barraMiner.transform.localScale.y, barraMiner.transform.localScale.z);
			else {
				barraMiner.transform.localScale = new Vector3(scalaMiner * auxMiner, barraMiner.transform.localScale.y, barraMiner.transform.localScale.z);
			
			}

			if (diferencaMiner.TotalSeconds > 900) PlayerPrefs.SetInt("habitat1podeColetarMiner",1);
		} else barraMiner.GetComponent<SpriteRenderer>().enabled = false;
		
		if(PlayerPrefs.GetInt("habitat1dormindo") == 1){
			diferencaSono = tempoAtual - inicioSono;
		
			barraSono.GetComponent<SpriteRenderer>().enabled = true;
			barraVermSono.GetComponent<SpriteRenderer>().enabled = true;
			gaugeSono.GetComponent<SpriteRenderer>().enabled = true;
			iconesono.GetComponent<SpriteRenderer>().enabled = true;
			// Sleep lasts 1200 seconds and this bar has no cap; after 600 seconds it is 1.15 wide
			// and faltaSono is 600.
			scalay = 2.3f/1200;
			auxY = (int)diferencaSono.TotalSeconds;
			barraSono.transform.localScale = new Vector3(scalay * auxY, barraSono.transform.localScale.y, barraSono.transform.localScale.z);
			faltaSono = (int)(1200 - diferencaSono.TotalSeconds);
			
			// The pet wakes after more than 20 minutes, or at once when acordaEditor is ticked;
			// both the stored sleep value and Comportamento.sono drop to 0 before main.Save().
			if(diferencaSono.TotalMinutes > 20 || acordaEditor == true){
				PlayerPrefs.SetInt("habitat1dormindo", 0);
				PlayerPrefs.SetInt("habitat1acordou", 1);
				PlayerPrefs.SetFloat("sono1", 0);
				Comportamento.sono = 0;
				main.Save();
			}
		}else {
			barraSono.GetComponent<SpriteRenderer>().enabled = false;
			barraVermSono.GetComponent<SpriteRenderer>().enabled = false;
			gaugeSono.GetComponent<SpriteRenderer>().enabled = false;
			iconesono.GetComponent<SpriteRenderer>().enabled = false;
			
			// Removes the marker spawned in Start once sleep has ended.
			if(ZZZclone != null) Destroy(ZZZclone);
		}
		
		if (PlayerPrefs.GetInt("habitat1ovoChocando") == 1) {
			
			///CALCULAR FALTA DO TEMPO
			diferenca = (tempoAtual - tempoInicial);
			
			// With 3600 seconds to hatch and 1000 elapsed, 2600 seconds remain; the value goes
			// negative once that time has passed.
			tempoRestanteChocar = (int)(tempoChocar - diferenca.TotalSeconds);
			
			if(diferenca.TotalSeconds > tempoChocar){
				PlayerPrefs.SetInt("habitat1ovoChocando", 0);
				
				// Scene 44 is reloaded only if it is the current scene, so that scene restarts
				// with the hatching flag cleared; from any other scene only the flag changes.
				if(Application.loadedLevel == 44) Application.LoadLevel(44);
			}
			
			// These lines also run on the tick that clears the hatching flag, so the egg stays
			// visible for that one tick.
			barra.GetComponent<SpriteRenderer>().enabled = true;
			barraVerm.GetComponent<SpriteRenderer>().enabled = true;
			ovo.GetComponent<SpriteRenderer>().enabled = true;
			gauge.GetComponent<SpriteRenderer>().enabled = true;
			digimon.GetComponent<SpriteRenderer>().enabled = false;
			scalax = 2.3f/tempoChocar;
			
			// Whole seconds elapsed times 2.3/tempoChocar gives the width: 1800 of 3600 seconds
			// gives 1.15.
			auxX = (int)diferenca.TotalSeconds;
			barra.transform.localScale = new Vector3(scalax * auxX, barra.transform.localScale.y, barra.transform.localScale.z);

		} else{
			barra.GetComponent<SpriteRenderer>().enabled = false;
			barraVerm.GetComponent<SpriteRenderer>().enabled = false;
			ovo.GetComponent<SpriteRenderer>().enabled = false;
			gauge.GetComponent<SpriteRenderer>().enabled = false;
		}
		
		///MOSTRAR DIGIMON
		if(PlayerPrefs.GetInt("habitat1ovoChocando") == 0 && PlayerPrefs.GetInt("habitat1Ocupado") == 1){
			// The pet is shown only when the pen is occupied and no egg is hatching; an empty pen
			// hides it just below.
			digimon.GetComponent<SpriteRenderer>().enabled = true;
		}
		
		//CASO HABITAT VAZIO
		if(PlayerPrefs.GetInt("habitat1Ocupado") == 0) digimon.GetComponent<SpriteRenderer>().enabled = false;

		corOvoF();
	}
	
	public virtual void  OnMouseDown (){
		// An empty pen moves the camera down to y = -17.5 and records pen 1 as the chosen one.
		if (PlayerPrefs.GetInt("habitat1Ocupado") == 0){ //caso o habitat esteja vazio
			Debug.Log("Primeira vez clicado");
			//Movimentacao em Y
			float y = -17.5f;
			Camera.transform.position = new Vector3(Camera.transform.position.x,y,Camera.transform.position.z);
			
			mainPen.habitatEscolhido = 1;

		}else if (PlayerPrefs.GetInt("habitat1ovoChocando") == 0 && PlayerPrefs.GetInt("habitat1dormindo") == 0) {//caso o habitat tenha o ovo ou digimon
			// Clicks are ignored while an egg hatches or the pet sleeps; otherwise pet slot 1 is
			// loaded into main before the profile scene opens.
			main.digimonNum = 1;
			main.Load();
			Application.LoadLevel(2); //PerfilDigimon
		}
	}
	
	/// <summary>
	/// Maps the color name stored under corOvoHab1 to one of nine sprites; an unknown or empty name
	/// leaves the current sprite as it is. The checks are separate ifs rather than else branches,
	/// so the key is read once for each color.
	/// </summary>
	public virtual void  corOvoF (){
		if(PlayerPrefs.GetString("corOvoHab1") == "vermelho"){
			ovo.GetComponent<SpriteRenderer>().sprite = red;
		}
		if(PlayerPrefs.GetString("corOvoHab1") == "amarelo"){
			ovo.GetComponent<SpriteRenderer>().sprite = yellow;
		}
		if(PlayerPrefs.GetString("corOvoHab1") == "verde"){
			ovo.GetComponent<SpriteRenderer>().sprite = green;
		}
		if(PlayerPrefs.GetString("corOvoHab1") == "roxo"){
			ovo.GetComponent<SpriteRenderer>().sprite = purple;
		}
		if(PlayerPrefs.GetString("corOvoHab1") == "azul"){
			ovo.GetComponent<SpriteRenderer>().sprite = blue;
		}
		if(PlayerPrefs.GetString("corOvoHab1") == "lazuli"){
			ovo.GetComponent<SpriteRenderer>().sprite = lazuli;
		}
		if(PlayerPrefs.GetString("corOvoHab1") == "branco"){
			ovo.GetComponent<SpriteRenderer>().sprite = white;
		}
		if(PlayerPrefs.GetString("corOvoHab1") == "laranja"){
			ovo.GetComponent<SpriteRenderer>().sprite = orange;
		}
		if(PlayerPrefs.GetString("corOvoHab1") == "preto"){
			ovo.GetComponent<SpriteRenderer>().sprite = black;
		}

	}
	
}
