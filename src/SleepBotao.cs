/*
 * On click, picks PlayerPrefs keys by main.digimonNum (0, 1 or 2). If that slot's stored sleep
 * value is above 5, it marks the slot sleeping, records the current time as text and loads scene
 * index 44.
 */
using UnityEngine;

public class SleepBotao : MonoBehaviour {
	public GameObject BotaoSleep;
	public Sprite sprite1;
	public Sprite sprite2;
	public bool prontoPraDormir;
	public static bool dormindo;
	public GameObject digimon;
	public Animator animator1;
	public static int sleepCount;
	public GameObject ZZZ;
	public bool clica;

	public SleepBotao(){
		clica=true;
	}

	// Use this for initialization
	public void Start () {
		var sp=GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
		sp.sprite=sprite1;
	}

	public void Update () {
	
	}

	public void OnMouseDown () {
		if(main.digimonNum==0){
			// A missing key reads as 0, so an unset value also returns without doing anything.
			if(PlayerPrefs.GetFloat("sono")<=5){
				return;
			}
			PlayerPrefs.SetInt("habitat0dormindo",1);
			PlayerPrefs.SetString("habitat0inicioSono",System.DateTime.Now.ToString());
			Application.LoadLevel(44);
		}

		if(main.digimonNum==1){
			if(PlayerPrefs.GetFloat("sono1")<=5){
				return;
			}
			PlayerPrefs.SetInt("habitat1dormindo",1);
			PlayerPrefs.SetString("habitat1inicioSono",System.DateTime.Now.ToString());
			// Only slot 1 also copies the parsed start time into Habitat1.inicioSono; parsing the
			// text just written keeps whole-second precision in the current culture's format.
			Habitat1.inicioSono=System.DateTime.Parse(PlayerPrefs.GetString("habitat1inicioSono"));
			Application.LoadLevel(44);
		}

		if(main.digimonNum==2){
			if(PlayerPrefs.GetFloat("sono2")<=5){
				return;
			}
			PlayerPrefs.SetInt("habitat2dormindo",1);
			PlayerPrefs.SetString("habitat2inicioSono",System.DateTime.Now.ToString());
			Application.LoadLevel(44);
		}
	}

	public void Main () {
		animator1=digimon.GetComponent(typeof(Animator)) as Animator;
	}

}
