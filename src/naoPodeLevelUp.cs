/*
 * Moves this object off screen to y = -100 unless the saved level for the current main.digimonNum
 * reaches a threshold taken from mainS.faseEscolhida. The threshold is three times the phase, or
 * 73 for phase 25, so phase 4 needs level 12. Phase 0 always hides the object.
 */
using System;
using UnityEngine;

[Serializable]
public class naoPodeLevelUp : MonoBehaviour
{
	public int aux;
	public int level;
	public int a;
	public Vector3 posInicial;
	// Use this for initialization
	void Start ()
	{
		posInicial = new Vector3(-2.7f,-1.7f,61.7f);
		if(main.digimonNum==0)
			level = PlayerPrefs.GetInt("level");
		if(main.digimonNum==1)
			level = PlayerPrefs.GetInt("level1");
		if(main.digimonNum==2)
			level = PlayerPrefs.GetInt("level2");
	}
	
	void FixedUpdate ()
	{
		if(mainS.faseEscolhida!=0)
			if(mainS.faseEscolhida==25)
				aux = 73;
			else aux = mainS.faseEscolhida*3;
		if(level<aux || mainS.faseEscolhida==0){
			Vector3 pos = transform.position;
			pos.y = -100;
			transform.position = pos;
		}else{
			Vector3 pos = transform.position;
			pos.y = -1.7f;
			transform.position = pos;
		}
	}
}
