/*
 * Keeps its object alive across scene loads with DontDestroyOnLoad and moves it every frame to a
 * fixed position chosen by Application.loadedLevel. The separate ifs run in order, so for indices
 * 6 and above the temInimigos branch runs first, and any matching index check below overwrites the
 * coordinates it set. Positions match dinheiroDestroy except for x 15 in scene 2 and the extra
 * cases for scenes 19 and 44.
 */
using UnityEngine;

public class PosicionarDinheiro : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		// Without this the object would be destroyed on the next scene load, and the per-scene
		// placement below would never run in later scenes.
		DontDestroyOnLoad(gameObject);
	}
	
	// Update is called once per frame
	void Update () {
		if(Application.loadedLevel == 1 || Application.loadedLevel == 0){
			var posX= 10;

			var pos = gameObject.transform.position;
			pos.x = posX;
			gameObject.transform.position = pos;
		}

		if(Application.loadedLevel == 2){
			var posX= 15;

			var pos = gameObject.transform.position;
			pos.x = posX;
			gameObject.transform.position = pos;

			float posY = -0.66f;

			var posyyyy = gameObject.transform.position;
		
			posyyyy.y = posY;
			gameObject.transform.position = posyyyy;
		}

		if(Application.loadedLevel == 3){
			var posX= 10;

			var pos = gameObject.transform.position;
			pos.x = posX;
			gameObject.transform.position = pos;
		}

		if(Application.loadedLevel == 4){
			var posX= 20;

			var pos = gameObject.transform.position;
			pos.x = posX;
			gameObject.transform.position = pos;
		}

		if(Application.loadedLevel == 5){
			var posX= 15;

			var pos = gameObject.transform.position;
			pos.x = posX;
			gameObject.transform.position = pos;

			float posY1 = 23.42f;
			
			var posyyyy1 = gameObject.transform.position;
			
			posyyyy1.y = posY1;
			gameObject.transform.position = posyyyy1;
		}

		if(Application.loadedLevel >= 6){
			// A temInimigos of -1 gives (-4.5, 3.42, -9.61). Any other value sets only x to 15,
			// leaving y and z as they were in the previous scene, since the object persists.
			if(mainB.temInimigos == -1){
				
				float posX = -4.5f;
				
				var pos = gameObject.transform.position;
				pos.x = posX;
				gameObject.transform.position = pos;
				
				float posY = 3.42f;
				
				var posyyyy = gameObject.transform.position;
				
				posyyyy.y = posY;
				gameObject.transform.position = posyyyy;
				
				float posZ = -9.61f;
				
				var pos1 = gameObject.transform.position;
				pos1.z = posZ;
				gameObject.transform.position = pos1;
				
				
			} else {
		
				var posX= 15;

				var pos = gameObject.transform.position;
				pos.x = posX;
				gameObject.transform.position = pos;
			}
		}

		if(Application.loadedLevel == 14){
			
			var posX= 0.06f;
			
			var pos = gameObject.transform.position;
			pos.x = posX;
			gameObject.transform.position = pos;
			
			float posXZ = 0.25f;
			
			var pos1 = gameObject.transform.position;
			pos1.y = posXZ;
			gameObject.transform.position = pos1;
		}

		if(Application.loadedLevel == 15){
			var posX= 0.06f;
			
			var pos = gameObject.transform.position;
			pos.x = posX;
			gameObject.transform.position = pos;
			
			float posXA = 0.25f;
			
			var pos1 = gameObject.transform.position;
			pos1.y = posXA;
			gameObject.transform.position = pos1;
		}

		// Scene 19 is also caught by the index-6 check first; with temInimigos 0 it ends at x
		// 0.06, y 25.25 and the z it already had.
		if(Application.loadedLevel == 19){
			var posX= 0.06f;
			
			var pos = gameObject.transform.position;
			pos.x = posX;
			gameObject.transform.position = pos;
			
			float posXA = 25.25f;
			
			var pos1 = gameObject.transform.position;
			pos1.y = posXA;
			gameObject.transform.position = pos1;
		}

		// Scene 44 keeps the z set by the earlier branch, so with temInimigos -1 it ends at (-2,
		// -0.66, -9.61).
		if(Application.loadedLevel == 44){
			
			var posX= -2;
			
			var pos = gameObject.transform.position;
			pos.x = posX;
			gameObject.transform.position = pos;
			
			float posY = -0.66f;
			
			var posyyyy = gameObject.transform.position;
			
			posyyyy.y = posY;
			gameObject.transform.position = posyyyy;
			
		}
	}

}
