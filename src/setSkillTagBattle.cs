/*
 * A tag-battle button for one of three digimon. At start, the digimon3 button drops to y -0.56
 * when habitat 1 is occupied and no egg is hatching there, and the digimon2 button does the same
 * for habitat 2. A click sets main.tagBattle, requests scene 20 and stores main.digimonNum.
 */
using System;
using UnityEngine;

[System.Serializable]
public class setSkillTagBattle : MonoBehaviour
{
	public bool digimon1;
	public bool digimon2;
	public bool digimon3;
	// Use this for initialization
	public void Start ()
	{
		if (PlayerPrefs.GetInt ("habitat1ovoChocando") == 0 && PlayerPrefs.GetInt ("habitat1Ocupado") == 1 && digimon3) {
			float tmp = -0.56f;
			Vector3 tmp1 = gameObject.transform.position;
			tmp1.y = tmp;
			gameObject.transform.position = tmp1;
		}
		if (PlayerPrefs.GetInt ("habitat2ovoChocando") == 0 && PlayerPrefs.GetInt ("habitat2Ocupado") == 1 && digimon2) {
			float tmp = -0.56f;
			Vector3 tmp1 = gameObject.transform.position;
			tmp1.y = tmp;
			gameObject.transform.position = tmp1;
		}
	}
	
	public void Update ()
	{
		
	}

	public void OnMouseDown ()
	{
		if (digimon1) {
			main.tagBattle = true;
			Application.LoadLevel (20);
			main.digimonNum = 0;
		}
		// The mapping is crossed: digimon2 stores 2 and digimon3 stores 1, matching the habitat
		// checks in Start.
		if (digimon2) {
			main.tagBattle = true;
			Application.LoadLevel (20);
			main.digimonNum = 2;
		}
		if (digimon3) {
			main.tagBattle = true;
			Application.LoadLevel (20);
			main.digimonNum = 1;
		}
	}
}
