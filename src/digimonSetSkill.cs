/*
 * Runs once at start and hides this object's sprite when its flag names a digimon other than
 * main.digimonNum: digi1 goes with 0, digi2 with 1 and digi3 with 2.
 */
using UnityEngine;

[System.Serializable]
public class digimonSetSkill : MonoBehaviour {
	
	public bool digi1;
	public bool digi2;
	public bool digi3;
	public bool mainStage;
	public bool escolhaTema;
	// Use this for initialization
	public virtual void Start () {
		
		// Example: with main.digimonNum 1, an object flagged digi1 or digi3 is hidden and one
		// flagged digi2 stays visible; any value other than 0, 1 or 2 hides nothing.
		if (main.digimonNum == 0){
			
			if (digi2)
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;

			if (digi3)
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
			}
		
		if (main.digimonNum == 1){
			
			if (digi1)
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;

			if (digi3)
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
			}
			
		if (main.digimonNum == 2){
			
			if (digi1)
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;

			if (digi2)
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
			}
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
}
