/*
 * Button that removes itself unless it applies: reversao stays only for digimon slot 0 and morte
 * only for other slots, and a click loads scene 68 or 69.
 */
using UnityEngine;

public class revertToEggg : MonoBehaviour 
{
	public bool reversao;
	public bool morte;
	void Start () 
	{
		if(main.digimonNum != 0 && reversao)
		{
			Destroy(gameObject);
		}

		if(main.digimonNum == 0 && morte)
		{
			Destroy(gameObject);	
		}
	}

	void Update () 
	{
	
	}

	void OnMouseDown()
	{
		if(reversao)
		Application.LoadLevel(68);

		if(morte)
		Application.LoadLevel(69);
	}
}
