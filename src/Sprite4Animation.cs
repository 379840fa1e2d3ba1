/*
 * When AparecerAnimando is set, Start shows the SpriteRenderer and plays sprite1 to sprite4, each
 * for delay seconds, chained by Invoke. Otherwise the renderer starts hidden until something calls
 * mudarSprite1. SemLoop makes the sequence end by hiding the renderer instead of restarting.
 */
using UnityEngine;

public class Sprite4Animation : MonoBehaviour {

	public Sprite sprite1;
	public Sprite sprite2;
	public Sprite sprite3;
	public Sprite sprite4;
	public bool SemLoop;
	public bool AparecerAnimando;
	public float delay;

	// Use this for initialization
	public void Start () {
		if(AparecerAnimando){
			var s=gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
			s.enabled=true;
			mudarSprite1();
		}
		else{
			var s=gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
			s.enabled=false;
		}
	}

	public void Update () {
		
	}
	
	public void OnMouseDown () {
		
	}
	
	public void mudarSprite1 () {
		var sp=GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
		sp.sprite=sprite1;
		Invoke("mudarSprite2",delay);
		// Enabling the renderer here lets a later mudarSprite1 call show a renderer that Start or
		// destroi hid.
		var s=gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
		s.enabled=true;
	}
	
	public void mudarSprite2 () {
		var sp=GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
		sp.sprite=sprite2;
		Invoke("mudarSprite3",delay);
	}
	
	public void mudarSprite3 () {
		var sp=GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
		sp.sprite=sprite3;
		Invoke("mudarSprite4",delay);
	}

	public void mudarSprite4 () {
		var sp=GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
		sp.sprite=sprite4;
		// With delay 0.2 and SemLoop, sprites change at 0, 0.2, 0.4 and 0.6 s, and the renderer
		// hides at 0.8 s.
		if(SemLoop)
			Invoke("destroi",delay);
		else
			Invoke("mudarSprite1",delay);
	}

	public void destroi () {
		var s=gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer;
		// Only the renderer is hidden; the GameObject and this component stay alive.
		s.enabled=false;
	}
}
