/*
 * Repositions this object every frame according to the loaded scene index, using fixed coordinates
 * per scene and, from index 6 up, the value of mainB.temInimigos. The checks are separate ifs run
 * in order, so a later matching check overwrites an earlier one.
 */
using UnityEngine;

public class dinheiroDestroy : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Scenes 0 and 1 move only x; y and z keep whatever values they already had.
		if(Application.loadedLevel == 1 || Application.loadedLevel == 0){
			var posX= 10;
			
			var pos = gameObject.transform.position;
			pos.x = posX;
			gameObject.transform.position = pos;
		}
		
		if(Application.loadedLevel == 2){
			var posX= 1;
			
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
		
		// Covers every index from 6 up, including 14 and 15, whose coordinates are then
		// overwritten below.
		if(Application.loadedLevel >= 6){

			// A temInimigos of -1 moves the object to (-4.5, 3.42, -9.61); any other value sets
			// only x to 15.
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
		
		// For scene 14 with temInimigos -1, the earlier branch sets z to -9.61 and this one sets x
		// to 0.06 and y to 0.25, giving (0.06, 0.25, -9.61).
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
		
	}
}
