/*
 * Tracks one habitat's timed activities from PlayerPrefs on each fixed step. For each of the
 * hacker, explorer and miner tasks whose habitat0saiu key is 1, it parses the stored start time,
 * grows a progress bar with the elapsed seconds and, after 900 s, sets the matching
 * habitat0podeColetar key. While habitat0dormindo is 1, it grows a sleep bar from inicioSono,
 * which Start loads, and after 20 minutes clears that key, sets habitat0acordou and resets sono.
 * Clicking the object while awake selects digimon 0 and loads scene 2.
 */
using UnityEngine;

[System.Serializable]
public class Habitat0 : MonoBehaviour
{
	public static System.DateTime tempoInicial;
	public System.DateTime tempoAtual;// tempo das ultimas ações
	public System.TimeSpan diferenca; 
	public int Segundos;
	public static string corOvo;
	public GameObject digimon;
	public float sono;
	public GameObject barraSono;
	public GameObject barraVermSono;
	public GameObject gauge;
	public GameObject iconesono;
	public static System.DateTime inicioSono;
	public System.TimeSpan diferencaSono;
	public int auxX;
	public float scalax;
	public int faltaSono;
	public GameObject barraHacker;
	public GameObject barraVermHacker;
	public GameObject gaugeHacker;
	public GameObject iconeHacker;
	public int auxHacker;
	public float scalaHacker;
	public System.TimeSpan diferencaHacker;
	public static System.DateTime inicioHacker;
	public GameObject barraExplorer;
	public GameObject barraVermExplorer;
	public GameObject gaugeExplorer;
	public GameObject iconeExplorer;
	public int auxExplorer;
	public float scalaExplorer;
	public System.TimeSpan diferencaExplorer;
	public static System.DateTime inicioExplorer;
	public GameObject barraMiner;
	public GameObject barraVermMiner; 
	public GameObject gaugeMiner;
	public GameObject iconeMiner;
	public int auxMiner;
	public float scalaMiner;
	public System.TimeSpan diferencaMiner;
	public static System.DateTime inicioMiner;
	public GameObject ZZZclone;
	public GameObject ZZZ;
	public static float minerProgress;
	public static int goldColetado;
	
	public virtual void Start(){
		if(PlayerPrefs.GetInt("habitat0dormindo") == 1)
		ZZZclone = Instantiate(ZZZ,new Vector3(-4.31f,2.81f,-4.85f),Quaternion.identity) as GameObject;
		
		sono = PlayerPrefs.GetFloat("sono");
		// A pet that never slept has no start time stored; TryParse then leaves it unset instead of
		// throwing (it is only read while habitat0dormindo is 1, which SleepBotao sets with it).
		System.DateTime.TryParse(PlayerPrefs.GetString("habitat0inicioSono"), out inicioSono);
	}
	
	public virtual void FixedUpdate(){
		// Local clock time is compared with start times saved as strings, so elapsed time also
		// counts while the app is closed.
		tempoAtual = System.DateTime.Now;
		//hacker
		if(PlayerPrefs.GetInt("habitat0saiuHacker") == 1)
		{
			// The start time is re-read on every step, so the bar follows whatever value is
			// currently stored.
			inicioHacker = System.DateTime.Parse(PlayerPrefs.GetString("habitat0inicioHacker"));
			diferencaHacker = tempoAtual - inicioHacker;
			barraHacker.GetComponent<SpriteRenderer>().enabled = true;
			barraVermHacker.GetComponent<SpriteRenderer>().enabled = true;
			gaugeHacker.GetComponent<SpriteRenderer>().enabled = true;
			iconeHacker.GetComponent<SpriteRenderer>().enabled = true;
			// 0.0025555557 × 900 ≈ 2.3, so the bar grows linearly to its full width of 2.3 at 900
			// s; elapsed seconds are truncated, e.g. 450.7 s gives 450 × 0.0025555557 ≈ 1.15.
			scalaHacker =  0.0025555557f;
			auxHacker = (int)diferencaHacker.TotalSeconds;
			// Past 900 s the width is clamped to 2.3 so the bar stops growing.
			if(diferencaHacker.TotalSeconds > 900)
			{
				Vector3 scale = barraHacker.transform.localScale;
				scale.x = 2.3f; barraHacker.transform.localScale = scale;
			}
			else
			{
				Vector3 scale = barraHacker.transform.localScale;
				scale.x = scalaHacker * auxHacker; barraHacker.transform.localScale = scale;
			}
			// The collect key is written on every step after 900 s, and rewriting 1 changes
			// nothing.
			if(diferencaHacker.TotalSeconds > 900)
			PlayerPrefs.SetInt("habitat0podeColetarHacker", 1);
			
		}
		else
		barraHacker.GetComponent<SpriteRenderer>().enabled = false;
		
		//Explorer
		if(PlayerPrefs.GetInt("habitat0saiuExplorer") == 1)
		{
			inicioExplorer = System.DateTime.Parse(PlayerPrefs.GetString("habitat0inicioExplorer"));
			diferencaExplorer = tempoAtual - inicioExplorer;
			barraExplorer.GetComponent<SpriteRenderer>().enabled = true;
			barraVermExplorer.GetComponent<SpriteRenderer>().enabled = true;
			gaugeExplorer.GetComponent<SpriteRenderer>().enabled = true;
			iconeExplorer.GetComponent<SpriteRenderer>().enabled = true;
			scalaExplorer =  0.0025555557f;
			auxExplorer = (int)diferencaExplorer.TotalSeconds;
			if(diferencaExplorer.TotalSeconds > 900)
			{
				Vector3 scale = barraExplorer.transform.localScale;
				scale.x = 2.3f; barraExplorer.transform.localScale = scale;
			}
			else
			{
				Vector3 scale = barraExplorer.transform.localScale;
				scale.x = scalaExplorer * auxExplorer; barraExplorer.transform.localScale = scale;
			}
			if(diferencaExplorer.TotalSeconds > 900)
			PlayerPrefs.SetInt("habitat0podeColetarExplorer", 1);
		}
		else
		barraExplorer.GetComponent<SpriteRenderer>().enabled = false;
		
		//miner
		if(PlayerPrefs.GetInt("habitat0saiuMiner") == 1)
		{
			inicioMiner = System.DateTime.Parse(PlayerPrefs.GetString("habitat0inicioMiner"));
			diferencaMiner = tempoAtual - inicioMiner;
			barraMiner.GetComponent<SpriteRenderer>().enabled = true;
			barraVermMiner.GetComponent<SpriteRenderer>().enabled = true;
			gaugeMiner.GetComponent<SpriteRenderer>().enabled = true;
			iconeMiner.GetComponent<SpriteRenderer>().enabled = true;
			// This is the same 2.3-over-900 s bar as the hacker and explorer tasks.
			scalaMiner =  0.0025555557f;
			auxMiner = (int)diferencaMiner.TotalSeconds;
			if(diferencaMiner.TotalSeconds > 900)
			{
				Vector3 scale = barraMiner.transform.localScale;
				scale.x = 2.3f; barraMiner.transform.localScale = scale;
			}
			else
			{
				Vector3 scale = barraMiner.transform.localScale;
				scale.x = scalaMiner * auxMiner; barraMiner.transform.localScale = scale;
			}
			if(diferencaMiner.TotalSeconds > 900)
			PlayerPrefs.SetInt("habitat0podeColetarMiner", 1);
			
		}
		else
		barraMiner.GetComponent<SpriteRenderer>().enabled = false;
		
		//Dormindo
		if(PlayerPrefs.GetInt("habitat0dormindo") == 1)
		{
			diferencaSono = tempoAtual - inicioSono;
			barraSono.GetComponent<SpriteRenderer>().enabled = true;
			barraVermSono.GetComponent<SpriteRenderer>().enabled = true;
			gauge.GetComponent<SpriteRenderer>().enabled = true;
			iconesono.GetComponent<SpriteRenderer>().enabled = true;
			// 0.0019166666 × 1200 ≈ 2.3, so the sleep bar fills over the 20-minute sleep; it needs
			// no clamp because the key is cleared once 20 minutes pass.
			scalax =  0.0019166666f;
			auxX = (int)diferencaSono.TotalSeconds;
			Vector3 scale = barraSono.transform.localScale;
			scale.x = scalax * auxX; barraSono.transform.localScale = scale;
			// Seconds of sleep left, e.g. 300 s elapsed leaves 900.
			faltaSono = (int)(1200-diferencaSono.TotalSeconds);
			if(diferencaSono.TotalMinutes > 20)
			{
				// Clearing habitat0dormindo makes the next step take the else branch, which hides
				// the sleep bar and removes the ZZZ object.
				PlayerPrefs.SetInt("habitat0dormindo",0);
				PlayerPrefs.SetInt("habitat0acordou",1);
				PlayerPrefs.SetFloat("sono",0);
				Debug.Log("Acordou");
			}
		}
		else
		{
			barraSono.GetComponent<SpriteRenderer>().enabled = false;
			barraVermSono.GetComponent<SpriteRenderer>().enabled = false;
			gauge.GetComponent<SpriteRenderer>().enabled = false;
			iconesono.GetComponent<SpriteRenderer>().enabled = false;
			if(ZZZclone != null)
			Destroy(ZZZclone);
		}
	}
	public virtual void OnMouseDown(){
		// A missing key reads as 0, so a pet that never slept counts as awake; while it is asleep,
		// clicks do nothing.
		if(PlayerPrefs.GetInt("habitat0dormindo") == 0)
		{
			// Sets digimon index 0 in main before main.Load runs, then opens the scene at build
			// index 2.
			main.digimonNum = 0;
			main.Load();
			Application.LoadLevel(2);
		}
	}
}
