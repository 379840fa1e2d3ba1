/*
 * Shows the open slot's damage as 1 plus that slot's power divided by 5.
 */
using UnityEngine;

[System.Serializable]
public class damageMax : MonoBehaviour{
	public int HP;

	
	public void Start ()
	{
	
	}
	
	public void FixedUpdate ()
	{
		if (main.digimonNum == 0)
			HP = 1 + PlayerPrefs.GetInt ("power") / 5;
		if (main.digimonNum == 1)
			HP = 1 + PlayerPrefs.GetInt ("power1") / 5;
		if (main.digimonNum == 2)
			HP = 1 + PlayerPrefs.GetInt ("power2") / 5;
		// For a slot other than 0 to 2, HP keeps its previous value.
		this.gameObject.GetComponent<numeroAutomatico> ().numero = HP;
		
	}
}
