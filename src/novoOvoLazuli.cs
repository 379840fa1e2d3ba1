/*
 * Clicking spends one ovoLazuli egg when PlayerPrefs holds more than zero. For
 * mainPen.habitatEscolhido 1 or 2, it writes starting stats, two shot names, job flags and a
 * special skill under keys ending in that slot number. It also marks the habitat occupied and
 * hatching from the current time, and copies the start time and egg colour into the Habitat1 or
 * Habitat2 statics. It then sets habitatEscolhido to 0, moves Camera to y 0, lowers the egg count
 * through main.adicaoInt and starts main.recalculaItens as a coroutine.
 */
using UnityEngine;

public class novoOvoLazuli : MonoBehaviour {

	public GameObject Camera;

	public void Start () {
	
	}

	public void FixedUpdate () {
	
	}

	public void OnMouseDown () {
		if(PlayerPrefs.GetInt("ovoLazuli")>0){

			if(mainPen.habitatEscolhido==1){
				PlayerPrefs.SetInt("dna1",0);
				PlayerPrefs.SetInt("possuiMedalhas1",0);
				PlayerPrefs.SetString("nome1","Amarelomon");
				PlayerPrefs.SetFloat("fome1",10);
				PlayerPrefs.SetFloat("coco1",1);
				PlayerPrefs.SetFloat("alegria1",50);
				PlayerPrefs.SetFloat("sono1",1);
				PlayerPrefs.SetFloat("vida1",100);
				PlayerPrefs.SetInt("idade1",1);
				PlayerPrefs.SetString("estagio1","bebe");
				PlayerPrefs.SetInt("power1",1);
				PlayerPrefs.SetInt("speed1",1);
				PlayerPrefs.SetInt("acc1",1);
				PlayerPrefs.SetInt("stamina1",1);
				PlayerPrefs.SetInt("bmGauge1",0);
				PlayerPrefs.SetInt("hp1",10);
				PlayerPrefs.SetInt("level1",1);
				PlayerPrefs.SetInt("TRpoints1",0);
				PlayerPrefs.SetString("atributo1","fogo");
				// Shot keys put the slot index after the shot number, matching the tiro11 and
				// tiro21 keys that escolheSkill writes for digimonNum 1.
				PlayerPrefs.SetString("tiro11","normal");
				PlayerPrefs.SetString("tiro21","e.triplo");




				PlayerPrefs.SetInt("habitat1Ocupado",1);
				// Set back to 0, so a later click fills no slot until a habitat is chosen again.
				mainPen.habitatEscolhido=0;

				var y=0;
				// Only the y coordinate changes; x and z keep their current values.
				var ct=Camera.transform.position;
				ct.y=y;
				Camera.transform.position=ct;

				PlayerPrefs.SetInt("habitat1ovoChocando",1);
				PlayerPrefs.SetString("habitat1ovoTempo",System.DateTime.Now.ToString());
				// Parsing the saved text back gives the static the same whole-second value that a
				// later PlayerPrefs read would give.
				Habitat1.tempoInicial=System.DateTime.Parse(PlayerPrefs.GetString("habitat1ovoTempo"));
				Habitat1.corOvo="lazuli";
				PlayerPrefs.SetString("corOvoHab1","lazuli");

				PlayerPrefs.SetInt("minerJob1",1);
				PlayerPrefs.SetInt("explorerJob1",1);
				PlayerPrefs.SetInt("hackerJob1",1);
				PlayerPrefs.SetString("specialSkill1","bolhas");

			}
			if(mainPen.habitatEscolhido==2){
				PlayerPrefs.SetInt("dna2",0);
				PlayerPrefs.SetInt("possuiMedalhas2",0);
				PlayerPrefs.SetString("nome2","Amarelomon");
				PlayerPrefs.SetFloat("fome2",10);
				PlayerPrefs.SetFloat("coco2",1);
				PlayerPrefs.SetFloat("alegria2",50);
				PlayerPrefs.SetFloat("sono2",1);
				PlayerPrefs.SetFloat("vida2",100);
				PlayerPrefs.SetInt("idade2",1);
				PlayerPrefs.SetString("estagio2","bebe");
				PlayerPrefs.SetInt("power2",1);
				PlayerPrefs.SetInt("bmGauge2",0);
				PlayerPrefs.SetInt("speed2",1);
				PlayerPrefs.SetInt("acc2",1);
				PlayerPrefs.SetInt("stamina2",1);
				PlayerPrefs.SetInt("hp2",10);
				PlayerPrefs.SetInt("level2",1);
				PlayerPrefs.SetInt("TRpoints2",0);
				PlayerPrefs.SetString("atributo2","fogo");
				PlayerPrefs.SetString("tiro12","normal");
				PlayerPrefs.SetString("tiro22","e.triplo");



				PlayerPrefs.SetInt("habitat2Ocupado",1);
				mainPen.habitatEscolhido=0;
				
				var y=0;
				var ct=Camera.transform.position;
				ct.y=y;
				Camera.transform.position=ct;

				PlayerPrefs.SetInt("habitat2ovoChocando",1);
				PlayerPrefs.SetString("habitat2ovoTempo",System.DateTime.Now.ToString());
				Habitat2.tempoInicial=System.DateTime.Parse(PlayerPrefs.GetString("habitat2ovoTempo"));
				Habitat2.corOvo="lazuli";
				PlayerPrefs.SetString("corOvoHab2","lazuli");

				PlayerPrefs.SetInt("minerJob2",1);
				PlayerPrefs.SetInt("explorerJob2",1);
				PlayerPrefs.SetInt("hackerJob2",1);
				PlayerPrefs.SetString("specialSkill2","bolhas");

			}




			main.adicaoInt("ovoLazuli",-1);
			// The coroutine runs on this component, so it stops if this GameObject is destroyed or
			// deactivated.
			StartCoroutine(main.recalculaItens());
		}
	}
		
	
}
