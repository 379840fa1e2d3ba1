/*
 * Lets the open slot into a colosseum rank only when its level fits the rank's range, and
 * otherwise shows a warning.
 */
using UnityEngine;

[System.Serializable]
public class decideEntraCOliseum : MonoBehaviour{
	int level;
	public int maxLevel;
	public int minLevel;
	public int rank;
	public GameObject aviso;
	
	public void Start(){
		// Level is read once in Start from the open slot's key.
		if (main.digimonNum == 0)
			level = PlayerPrefs.GetInt ("level");
		if (main.digimonNum == 1)
			level = PlayerPrefs.GetInt ("level1");
		if (main.digimonNum == 2)
			level = PlayerPrefs.GetInt ("level2");

	}
	
	public void Update(){
		
	}
	
	public void OnMouseDown(){
		// In range, ranks 1, 2 and 3 load scenes 117, 119 and 120. Any other rank does nothing.
		if (level <= maxLevel && level >= minLevel) {
			if (rank == 1)
				Application.LoadLevel (117);
			if (rank == 2)
				Application.LoadLevel (119);
			if (rank == 3)
				Application.LoadLevel (120);
		} else if (rank == 3 && level >= minLevel && level <=200){
			Application.LoadLevel (120);
		} else
			Instantiate (aviso);
	}
}
