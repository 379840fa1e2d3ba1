/*
 * Loops the SpriteRenderer through sprite1, sprite2 and sprite3, showing each for delay seconds.
 * Start begins the cycle, and each method schedules the next one by name with Invoke.
 */
using UnityEngine;

public class Sprite3animation : MonoBehaviour {

	public Sprite sprite1;
	public Sprite sprite2;
	public Sprite sprite3;
	public float delay;

	// Use this for initialization
	public void Start () {
		mudarSprite1();
	}

	public void Update () {
	
	}

	public void OnMouseDown () {
		
	}

	public void mudarSprite1 () {
		var sp=GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
		sp.sprite=sprite1;
		// The string must match a method name exactly, or the cycle stops here.
		Invoke("mudarSprite2",delay);
	}

	public void mudarSprite2 () {
		var sp=GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
		sp.sprite=sprite2;
		Invoke("mudarSprite3",delay);
	}

	public void mudarSprite3 () {
		var sp=GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
		sp.sprite=sprite3;
		Invoke("mudarSprite1",delay);
	}
}
