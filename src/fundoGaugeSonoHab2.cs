/*
 * Each physics step, shows this sprite only while the PlayerPrefs flag of the chosen habitat,
 * "habitat1dormindo" or "habitat2dormindo", is nonzero.
 */
using UnityEngine;

[System.Serializable]
public class fundoGaugeSonoHab2 : MonoBehaviour {
	public bool hab1;
	public bool hab2;
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void FixedUpdate () {
		
		if (hab2){

			if (PlayerPrefs.GetInt("habitat2dormindo") == 0){
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
			}
			else{
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
			}
		}
		// If both hab1 and hab2 are set, habitat 1 is checked last and decides whether the sprite
		// shows.
		if (hab1){
			if (PlayerPrefs.GetInt("habitat1dormindo") == 0){
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
			}
			else{
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
			}
		}
	}
}
