/*
 * Hides this star's sprite at Start when numEstrela exceeds the saved streakRank3 value; a missing
 * key reads as 0, which hides every star above zero.
 */
using UnityEngine;

[System.Serializable]
public class ContagemStarRank3 : MonoBehaviour {

	public int numEstrela;
	
	public virtual void Start ()
	{
		Debug.Log("contagem de rank 3");
		Debug.Log(PlayerPrefs.GetInt("streakRank3"));
		if(numEstrela > PlayerPrefs.GetInt("streakRank3")){
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
		}
	}
	
	public virtual void Update ()
	{
	}
	
	public virtual void Main ()
	{
	}
}
