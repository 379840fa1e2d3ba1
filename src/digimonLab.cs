/*
 * On each physics step, hides this object's sprite when a flag set for digimon index 0, 1 or 2
 * does not match main.digimonNum; this code never turns the sprite back on.
 */
using UnityEngine;

[System.Serializable]
public class digimonLab : MonoBehaviour {
	public bool digi0;
	public bool digi1;
	public bool digi2;
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void FixedUpdate () {
		if (digi0 && main.digimonNum != 0)
		((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
		
		if (digi1 && main.digimonNum != 1)
		((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
		
		if (digi2 && main.digimonNum != 2)
		((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
	}
}
