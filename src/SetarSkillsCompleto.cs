/*
 * Each frame places this object by the mainSetskill flags, and a click loads the next scene. That
 * scene is 70 when "missionSelect" is 1 (which is then reset), 59 during a tag battle (restoring
 * main.digimonNum), and otherwise the one saved in "sceneDeAntes".
 */
using UnityEngine;

public class SetarSkillsCompleto : MonoBehaviour {

	public int numero;


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(mainSetskill.skill1 == false){

			var posX= -20;
			
			var pos = gameObject.transform.position;
			pos.x = posX;
			gameObject.transform.position = pos;
		}
		// This check runs after the skill1 check and overwrites x, so skill1 false with skill2
		// true ends at -6.35.
		if(mainSetskill.skill2 == false){

			var posX= -20;
			
			var pos = gameObject.transform.position;
			pos.x = posX;
			gameObject.transform.position = pos;
		}else{

			var posX= -6.35f;
			
			var pos = gameObject.transform.position;
			pos.x = posX;
			gameObject.transform.position = pos;
		}
	}

	void OnMouseDown(){

		numero = PlayerPrefs.GetInt ("sceneDeAntes");

		if(PlayerPrefs.GetInt("missionSelect") == 1 ){

			Application.LoadLevel(70);

			PlayerPrefs.SetInt("missionSelect" , 0);

		}else{

			if(main.tagBattle == true){
				Application.LoadLevel(59);
				
				main.digimonNum = PlayerPrefs.GetInt ("digimonNum");
				main.tagBattle = false;
				
			}else {
				
				Application.LoadLevel(numero);
			}
		}
	}
}
