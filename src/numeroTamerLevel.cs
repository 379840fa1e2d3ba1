/*
 * Loads the saved tamer level into the sibling numeroAutomatico at start.
 */
using UnityEngine;
using UnityEngine.UI;

public class numeroTamerLevel : MonoBehaviour 
{
	public int aux = 0;
	void Start()
	{

		// A stored 0, which is also what a missing key returns, is rewritten as 1, so the level
		// shown starts at 1.
		if(PlayerPrefs.GetInt("tamerLevel") == 0)
		{
			PlayerPrefs.SetInt("tamerLevel",1);	
		}

		aux = PlayerPrefs.GetInt("tamerLevel");
		gameObject.GetComponent<numeroAutomatico>().numero = aux;
	}
	
	void FixedUpdate()
	{

	}
}
