/*
 * Shows this object at y = -1.7 only when a stage is chosen and the active digimon's saved level
 * is below the requirement; otherwise it is hidden at y = -100.
 */
using UnityEngine;

public class podeLevelUp : MonoBehaviour 
{
	public int aux;
	public int level;
	public int a;
	public Vector3 posInicial;

	void Start () 
	{
		posInicial = new Vector3(-2.7f,-1.7f,61.7f);

		if(main.digimonNum == 0)
		level = PlayerPrefs.GetInt("level");

		if(main.digimonNum == 1)
		level = PlayerPrefs.GetInt("level1");

		if(main.digimonNum == 2)
		level = PlayerPrefs.GetInt("level2");
	}
	
	void FixedUpdate ()
	{	
		// The requirement is three levels per stage, e.g. stage 10 needs 30, and stage 25 needs
		// 73; at stage 0 aux keeps its old value.
		if(mainS.faseEscolhida != 0)
		{	
			if(mainS.faseEscolhida == 25)
			{
				aux = 73;
			}
			else
			{	
				aux = mainS.faseEscolhida * 3;
			}
		}

		Vector3 pos = gameObject.transform.position;
		if(level >= aux)
		{
			pos.y = -100 ;
		}
		else if(mainS.faseEscolhida == 0)
		{
			pos.y = -100 ;
		}
		else
		{
			pos.y = -1.7f ;
		}
		gameObject.transform.position = pos;
	}
}
