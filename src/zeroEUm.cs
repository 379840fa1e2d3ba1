/*
 * Hides its sprite in Start, and hides it again on any frame where mainHacker.compilou is true.
 */
using UnityEngine;

public class zeroEUm : MonoBehaviour {
	void Start () {
		((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
	
	}
	
	void Update () {
		if(mainHacker.compilou){
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
		}
	
	}
}
