/*
 * Shows the crown only if the PlayerPrefs key "challenge" plus numeroFase is nonzero. For example,
 * numeroFase 3 reads "challenge3", and a missing key reads as 0, which hides the crown. The check
 * runs once, in Start.
 */
using UnityEngine;

[System.Serializable]
public class coroaChallenge : MonoBehaviour
{
	public int numeroFase;
	public string str = "";
	public virtual void  Start ()
	{
		
		str = "challenge"+numeroFase;
		
		if(PlayerPrefs.GetInt(str)==0){
			((Renderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
		}
		
	}

	public virtual void  Update ()
	{
	}
}
