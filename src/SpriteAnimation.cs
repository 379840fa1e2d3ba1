/*
 * Alternates the SpriteRenderer between sprite1 and sprite2 every delay seconds. mudarSprite
 * reschedules itself with Invoke and flips spriteON to record which sprite comes next.
 */
using UnityEngine;

public class SpriteAnimation : MonoBehaviour {

	public Sprite sprite1;
	public Sprite sprite2;
	public float delay;
	public bool spriteON;
	public bool marcasefordigimon;

	public SpriteAnimation(){
		spriteON=true;
		marcasefordigimon=true;
	}

	// Use this for initialization
	public  void Start () {
		mudarSprite();
	}

	public  void Update () {
	
	}

	public  void OnMouseDown () {
		
	}

	public  void mudarSprite () {
		// spriteON starts true from the constructor, so sprite1 shows first.
		if(spriteON==true){
			spriteON=false;
			var sp=GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
			sp.sprite=sprite1;
			Invoke("mudarSprite",delay);
		}
		else if(spriteON==false){
			spriteON=true;
			var sp=GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
			sp.sprite=sprite2;
			Invoke("mudarSprite",delay);
		}
	}
}
