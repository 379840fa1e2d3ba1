/*
 * Hides this star's sprite when its numEstrela exceeds the saved streakRank2 count, so only earned
 * stars stay visible.
 */
using UnityEngine;

[System.Serializable]
public class ContagemStarRank2 : MonoBehaviour {

	public int numEstrela;
	
	public virtual void Start ()
	{
		Debug.Log(PlayerPrefs.GetInt("streakRank2"));
		if(numEstrela > PlayerPrefs.GetInt("streakRank2")){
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
