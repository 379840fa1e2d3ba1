/*
 * Shows a streak gift only when rank1 is set and "streakRank1" is at least 6; a click hides it and
 * resets that streak to 0.
 */
using UnityEngine;

[System.Serializable]
public class abreGiftStreak : MonoBehaviour {

	public bool rank1;

	public virtual void  Start (){
		((SpriteRenderer)this.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
		
		if(rank1 && PlayerPrefs.GetInt("streakRank1") >= 6) {((SpriteRenderer)this.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;}
	}
	
	public virtual void  Update (){
	}
	
	public virtual void  OnMouseDown (){
		// With rank1 false the gift stays hidden and clicks do nothing.
		if(rank1 && PlayerPrefs.GetInt("streakRank1") >= 6) {
			((SpriteRenderer)this.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
			PlayerPrefs.SetInt("streakRank1", 0);

		}
	}
}
