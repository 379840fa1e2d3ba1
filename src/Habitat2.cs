/*
 * Draws the state of one habitat pen on every physics step, using values that other scripts keep
 * in PlayerPrefs under "habitat2..." keys. Start loads the stored egg start time, the sleep level
 * and the sleep start time, and spawns a Z marker if the pet is already asleep. FixedUpdate
 * compares the current clock with each stored start time. It scales progress bars for three
 * 900-second outings, a 1200-second sleep and the hatch timer, and raises or clears flags as each
 * one runs out. OnMouseDown either moves the camera for an empty pen or opens the pet's scene.
 */
using System;
using UnityEngine;
//funcoes do habitat 2
[System.Serializable]
public class Habitat2 : MonoBehaviour {
	/// <summary>
	/// Moved down by OnMouseDown when the pen has no occupant.
	/// </summary>
	public GameObject Camera;
	[NonSerialized]
	public static DateTime tempoInicial;
	public DateTime tempoAtual;
	[NonSerialized]
	public static DateTime inicioSono;
	/// <summary>
	/// Elapsed time since the egg was placed, recomputed on every FixedUpdate.
	/// </summary>
	public TimeSpan diferenca;
	public TimeSpan diferencaSono;
	public int Segundos;

	public GameObject barra;
	public GameObject barraSono;
	public GameObject barraVerm;
	public GameObject barraVermSono;
	/// <summary>
	/// auxX is the elapsed egg time in whole seconds and scalax is the bar width per second; the
	/// product is the bar width, and 2.3 is a full bar.
	/// </summary>
	public int auxX;
	public float scalax;
	public int auxY;
	public float scalay;
	[NonSerialized]
	public static String corOvo;
	public GameObject digimon;
	public GameObject ovo;
	/// <summary>
	/// Seconds left before hatching, as tempoChocar minus elapsed seconds.
	/// </summary>
	public int tempoRestanteChocar;
	/// <summary>
	/// Seconds of sleep left out of 1200, set only while the pet sleeps.
	/// </summary>
	public int faltaSono;
	public float sono;
	public GameObject gauge;
	public GameObject iconesono;
	public GameObject ZZZclone;
	public GameObject ZZZ;
	public GameObject gaugeSono;
	/// <summary>
	/// Hatch duration in seconds; being public, the inspector value overrides this default.
	/// </summary>
	public int tempoChocar=3600;
	//barras que mostram o tempo de upagem das stats
	public GameObject barraHacker;
	public GameObject barraVermHacker;
	public int auxHacker;
	public float scalaHacker;
	public TimeSpan diferencaHacker;
	[NonSerialized]
	public static DateTime inicioHacker;

	public GameObject barraExplorer;
	public GameObject barraVermExplorer;
	public int auxExplorer;
	public float scalaExplorer;
	public TimeSpan diferencaExplorer;
	[NonSerialized]
	public static DateTime inicioExplorer;

	public GameObject barraMiner;
	public GameObject barraVermMiner;
	public int auxMiner;
	public float scalaMiner;
	public TimeSpan diferencaMiner;
	[NonSerialized]
	public static DateTime inicioMiner;
	//sprites do ovo
	public Sprite red;
	public Sprite blue;
	public Sprite green;
	public Sprite yellow;
	public Sprite purple;
	public Sprite lazuli;
	public Sprite white;
	public Sprite orange;
	public Sprite black;
	public bool acordaEditor;//utilizado para acordar do sono com o editor

	public virtual void Start () {
		corOvoF();
		// The egg button writes the start time with DateTime.Now.ToString(), so both sides use the
		// current culture's format. A pen that never had an egg (or pet that never slept) has no
		// time stored; TryParse then leaves it unset instead of throwing.
		DateTime.TryParse(PlayerPrefs.GetString("habitat2ovoTempo"), out tempoInicial);
		// Starts the egg bar at full width (2.3) until the first FixedUpdate rescales it.
		Vector3 tempBarra = barra.transform.localScale;
		tempBarra.x = 2.3f;
		barra.transform.localScale = tempBarra;
		sono = PlayerPrefs.GetFloat("sono2");
		DateTime.TryParse(PlayerPrefs.GetString("habitat2inicioSono"), out inicioSono);
		// The marker goes 0.3 above the pet at z -4.85; FixedUpdate destroys it once the sleep
		// flag is cleared.
		if(PlayerPrefs.GetInt("habitat2dormindo")==1)
			ZZZclone = (GameObject)Instantiate(ZZZ, new Vector3(digimon.transform.position.x,digimon.transform.position.y+0.3f,-4.85f), Quaternion.identity);
	}

	public virtual void FixedUpdate () {
		corOvoF();
		//seta o tempo atual
		tempoAtual = System.DateTime.Now;
		// The start time is parsed again from PlayerPrefs on every step. The width grows 2.3/900
		// per second, so 450 seconds gives 1.15, and it is held at 2.3 after 900 seconds.
		if (PlayerPrefs.GetInt("habitat2saiuHacker")==1){
			inicioHacker = DateTime.Parse(PlayerPrefs.GetString("habitat2inicioHacker"));
			diferencaHacker = tempoAtual - inicioHacker;
			barraHacker.GetComponent<SpriteRenderer>().enabled=true;
			barraVermHacker.GetComponent<SpriteRenderer>().enabled=true;
			scalaHacker = 2.3f / 900;
			auxHacker =(int) diferencaHacker.TotalSeconds;
			Vector3 tempHacker = barraHacker.transform.localScale;
			if (diferencaHacker.TotalSeconds > 900 ){
				tempHacker.x = 2.3f;
			}
			else
			{
				tempHacker.x = scalaHacker*auxHacker;
			}
			barraHacker.transform.localScale = tempHacker;
			// Once past 900 seconds, the collect flag is written again on every step until some
			// other code clears "habitat2saiuHacker".
			if (diferencaHacker.TotalSeconds > 900){
				PlayerPrefs.SetInt("habitat2podeColetarHacker", 1);
			}
		}else{
			barraHacker.GetComponent<SpriteRenderer>().enabled=false;
		}
		// Same timing and scaling as the hacker bar, with the explorer keys that botaoExplorer
		// writes.
		if (PlayerPrefs.GetInt("habitat2saiuExplorer")==1){
			inicioExplorer = DateTime.Parse(PlayerPrefs.GetString("habitat2inicioExplorer"));
			diferencaExplorer = tempoAtual - inicioExplorer;
			barraExplorer.GetComponent<SpriteRenderer>().enabled=true;
			barraVermExplorer.GetComponent<SpriteRenderer>().enabled=true;
			scalaExplorer = 2.3f / 900;
			auxExplorer =(int) diferencaExplorer.TotalSeconds;
			Vector3 tempExplorer = barraExplorer.transform.localScale;
			if (diferencaExplorer.TotalSeconds > 900 ){
				tempExplorer.x = 2.3f;
			}
			else
			{
				tempExplorer.x = scalaExplorer*auxExplorer;
			}
			barraExplorer.transform.localScale = tempExplorer;
			if (diferencaExplorer.TotalSeconds > 900){
				PlayerPrefs.SetInt("habitat2podeColetarExplorer", 1);
			}
		}else{
			barraExplorer.GetComponent<SpriteRenderer>().enabled=false;
		}
		// Same timing and scaling as the hacker bar, with the miner keys.
		if (PlayerPrefs.GetInt("habitat2saiuMiner")==1){
			inicioMiner = DateTime.Parse(PlayerPrefs.GetString("habitat2inicioMiner"));
			diferencaMiner = tempoAtual - inicioMiner;
			barraMiner.GetComponent<SpriteRenderer>().enabled=true;
			barraVermMiner.GetComponent<SpriteRenderer>().enabled=true;
			scalaMiner = 2.3f / 900;
			auxMiner =(int) diferencaMiner.TotalSeconds;
			Vector3 tempMiner = barraMiner.transform.localScale;
			if (diferencaMiner.TotalSeconds > 900 ){
				tempMiner.x = 2.3f;
			}
			else
			{
				tempMiner.x = scalaMiner*auxMiner;
			}
			barraMiner.transform.localScale = tempMiner;
			if (diferencaMiner.TotalSeconds > 900){
				PlayerPrefs.SetInt("habitat2podeColetarMiner", 1);
			}
		}else{
			barraMiner.GetComponent<SpriteRenderer>().enabled=false;
		}
		if (PlayerPrefs.GetInt("habitat2dormindo")==1){
			diferencaSono = tempoAtual - inicioSono;
			barraSono.GetComponent<SpriteRenderer>().enabled=true;
			barraVermSono.GetComponent<SpriteRenderer>().enabled=true;
			gaugeSono.GetComponent<SpriteRenderer>().enabled=true;
			iconesono.GetComponent<SpriteRenderer>().enabled=true;
			// Sleep lasts 1200 seconds (20 minutes), so the width grows about 0.0019 per second;
			// 600 seconds gives 1.15.
			scalay = (float)2.3/1200;
			auxY =(int) diferencaSono.TotalSeconds;

			Vector3 tempSono = barraSono.transform.localScale;
			tempSono.x = scalay*auxY;
			barraSono.transform.localScale = tempSono;
			faltaSono = (int)(1200-diferencaSono.TotalSeconds);

			// Wakes after 20 minutes or at once when acordaEditor is set. It clears the sleep
			// flag, zeroes the stored and in-memory sleep values, raises "habitat2acordou" and
			// saves; the next step then takes the else branch and removes the Z marker.
			if (diferencaSono.TotalMinutes > 20||acordaEditor==true)
			{
				PlayerPrefs.SetInt("habitat2dormindo",0);
				PlayerPrefs.SetFloat("sono2",0);
				PlayerPrefs.SetInt("habitat2acordou",1);
				Comportamento.sono=0;
				main.Save();
			}
		}
		else
		{
			barraSono.GetComponent<SpriteRenderer>().enabled=false;
			barraVermSono.GetComponent<SpriteRenderer>().enabled=false;
			gaugeSono.GetComponent<SpriteRenderer>().enabled=false;
			iconesono.GetComponent<SpriteRenderer>().enabled=false;
			if (ZZZclone != null){
				Destroy(ZZZclone);
			}
		}
		//ovo chocando
		if (PlayerPrefs.GetInt("habitat2ovoChocando")==1){
			// For example, with tempoChocar 3600 and 1800 seconds elapsed, tempoRestanteChocar is
			// 1800 and the bar is 2.3/3600*1800 = 1.15 wide.
			diferenca = tempoAtual - tempoInicial;
			tempoRestanteChocar=(int)(tempoChocar - diferenca.TotalSeconds);
			// When time runs out, the hatching flag is cleared; if scene 44 is the one loaded, it
			// is reloaded so Start runs again. The bar below is still drawn on this step.
			if (diferenca.TotalSeconds > tempoChocar)
			{
				PlayerPrefs.SetInt("habitat2ovoChocando",0);
				//respawn no habitat
				if (Application.loadedLevel == 44) 
					Application.LoadLevel(44);
			}
			barra.GetComponent<SpriteRenderer>().enabled=true;
			barraVerm.GetComponent<SpriteRenderer>().enabled=true;
			ovo.GetComponent<SpriteRenderer>().enabled=true;
			gauge.GetComponent<SpriteRenderer>().enabled=true;
			// The pet stays hidden while the egg is shown.
			digimon.GetComponent<SpriteRenderer>().enabled=false;
			scalax = (float)2.3/tempoChocar;
			auxX =(int) diferenca.TotalSeconds;

			Vector3 tempOvo = barra.transform.localScale;
			tempOvo.x = scalax*auxX;
			barra.transform.localScale = tempOvo;
		}
		else
		{
			barra.GetComponent<SpriteRenderer>().enabled=false;
			barraVerm.GetComponent<SpriteRenderer>().enabled=false;
			ovo.GetComponent<SpriteRenderer>().enabled=false;
			gauge.GetComponent<SpriteRenderer>().enabled=false;
		}
		//caso acabe se espere habilita o digimon no habitat
		if (PlayerPrefs.GetInt("habitat2ovoChocando")==0 && PlayerPrefs.GetInt("habitat2Ocupado")==1 ){
			digimon.GetComponent<SpriteRenderer>().enabled=true;
		}
		//caso digimon morra desabilitar digimon
		if (PlayerPrefs.GetInt("habitat2Ocupado")==0 )
		{
			digimon.GetComponent<SpriteRenderer>().enabled=false;
		}
		// The sprite is also refreshed at the end of the step.
		corOvoF();
	}



	/// <summary>
	/// For an empty pen, the click records pen 2 as the chosen one and drops the camera to y -17.5.
	/// For an occupied pen, it sets the pet number to 2, calls main.Load and opens scene 2, but
	/// only while no egg is hatching and the pet is awake; otherwise the click does nothing.
	/// </summary>
	public virtual void OnMouseDown () {
		//primeiro ovo e mostrado na tela
		if (PlayerPrefs.GetInt("habitat2Ocupado")==0)
		{
			Debug.Log("Primeira vez clicado");
			Vector3 tempCamera = Camera.transform.position;
			tempCamera.y = -17.5f;
			Camera.transform.position = tempCamera;
			//utilizado para mover o personagem
			mainPen.habitatEscolhido=2;
		}else
		//acesso ao habitat quanto clicado
		if (PlayerPrefs.GetInt("habitat2ovoChocando")==0 && PlayerPrefs.GetInt("habitat2dormindo")==0)
		{
			main.digimonNum=2;
			main.Load();
			Application.LoadLevel(2);
		}
	}
	/// <summary>
	/// Picks the egg sprite from the colour string stored under "corOvoHab2". At most one check
	/// matches, and an unknown or missing string leaves the sprite as it was.
	/// </summary>
	public virtual void corOvoF(){
		//muda o sprite do ovo de acordo com a cor
		if (PlayerPrefs.GetString("corOvoHab2")=="vermelho"){
			ovo.GetComponent<SpriteRenderer>().sprite = red;
		}
		if (PlayerPrefs.GetString("corOvoHab2")=="amarelo"){
			ovo.GetComponent<SpriteRenderer>().sprite = yellow;
		}
		if (PlayerPrefs.GetString("corOvoHab2")=="verde"){
			ovo.GetComponent<SpriteRenderer>().sprite = green;
		}
		if (PlayerPrefs.GetString("corOvoHab2")=="roxo"){
			ovo.GetComponent<SpriteRenderer>().sprite = purple;
		}
		if (PlayerPrefs.GetString("corOvoHab2")=="azul"){
			ovo.GetComponent<SpriteRenderer>().sprite = blue;
		}
		if (PlayerPrefs.GetString("corOvoHab2")=="lazuli"){
			ovo.GetComponent<SpriteRenderer>().sprite = lazuli;
		}
		if (PlayerPrefs.GetString("corOvoHab2")=="branco"){
			ovo.GetComponent<SpriteRenderer>().sprite = white;
		}
		if (PlayerPrefs.GetString("corOvoHab2")=="laranja"){
			ovo.GetComponent<SpriteRenderer>().sprite = orange;
		}
		if (PlayerPrefs.GetString("corOvoHab2")=="preto"){
			ovo.GetComponent<SpriteRenderer>().sprite = black;
		}
	}
}
