/*
 * Shows a rank star only if its number is within the player's streak.
 */
using UnityEngine;

[System.Serializable]
public class contagemStarRank1 : MonoBehaviour{
	public int numEstrela;

	
	public void Start ()
	{
		Debug.Log (PlayerPrefs.GetInt ("streakRank1"));
		// With streakRank1 at 2, stars 1 and 2 stay visible and star 3 is hidden.
		if (numEstrela <= PlayerPrefs.GetInt ("streakRank1")) {} else {
			this.gameObject.GetComponent<SpriteRenderer> ().enabled = false;
		}
	}
	
	public void Update ()
	{
		
	}
}
