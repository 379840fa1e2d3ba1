/*
 * Hides a skill entry whose PlayerPrefs flag under nomeSkill is 0 by raising its y; the flag is
 * read only in Start.
 */
using UnityEngine;

public class SkillsBlock : MonoBehaviour {


	public int verifica;
	public float posy;
	public string nomeSkill;
	// Use this for initialization
	void Start () {
		
		verifica = PlayerPrefs.GetInt (nomeSkill);
		posy = gameObject.transform.position.y;
	}

	
	// Update is called once per frame
	void Update () {
		if(verifica == 0){
		// posy itself grows, so the object climbs 20 more units every frame.
		var posY = posy +=20;
			
		var pos = gameObject.transform.position;
		pos.y = posY;
		gameObject.transform.position = pos;

		}else{

			var posY = posy;
			
			var pos = gameObject.transform.position;
			pos.y = posY;
			gameObject.transform.position = pos;
		}

	}

}
