/*
 * Drives a glow sprite that starts hidden at full alpha; FixedUpdate shows it once Logo drops
 * below y 0. Five seconds after Start, fade turns on telainicial's sprite and begins a chain of
 * Invoke calls 0.2 s apart. The chain sets alpha to 0.8, 0.7, 0.6, 0.4, 0.2 and finally 0, so the
 * glow is gone about 1 s after fade starts.
 */
using System;
using UI = UnityEngine.UI;

[Serializable]
public class brilho : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject Logo;
	/// <summary>
	/// Starts at 1 and drops by 0.1 in each of the six fade steps, ending near 0.4.
	/// </summary>
	public float k;
    public UnityEngine.GameObject telainicial;

	
	public virtual void  Start ()
	{
	
		this.k = 1;
		((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer))).enabled = false;
		// alpha is an int here and is converted to 1.0 for the colour.
		var alpha = 1;
		var Renderer1 = ((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer)));
		var cor = Renderer1.color;
		cor.a = alpha;
		Renderer1.color = cor;
		
		// The timer counts from Start, not from when the sprite appears. If the logo is still
		// above y 0 after 5 s, the fade runs on a sprite that is not yet shown.
		Invoke("fade", 5);
	}
	
	public virtual void  FixedUpdate ()
	{
		
		// This check repeats every step once the logo is below zero; nothing here turns the sprite
		// off again.
		if(Logo.transform.position.y < 0)
			{
				((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer))).enabled = true;
			}
		
	}
	/// <summary>
	/// Shows telainicial's sprite together with the first fade step.
	/// </summary>
	public void  fade ()
	{
		this.k -= 0.1f;
		var alpha = 0.8f;
		var Renderer1 = ((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer)));
		var cor = Renderer1.color;
		cor.a = alpha;
		Renderer1.color = cor;
		((UnityEngine.SpriteRenderer)telainicial.GetComponent(typeof(UnityEngine.SpriteRenderer))).enabled = true;
		// Each step queues the next by name through Invoke, so renaming a method stops the chain
		// at that point.
		Invoke("fade1", 0.2f);
	}
	
	public void  fade1 ()
	{
		this.k -= 0.1f;
		var alpha = 0.7f;
		var Renderer1 = ((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer)));
		var cor = Renderer1.color;
		cor.a = alpha;
		Renderer1.color = cor;
		Invoke("fade2", 0.2f);
	}
	
	public void  fade2 ()
	{
		this.k -= 0.1f;
		var alpha = 0.6f;
		var Renderer1 = ((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer)));
		var cor = Renderer1.color;
		cor.a = alpha;
		Renderer1.color = cor;
		Invoke("fade3", 0.2f);
	}
	
	public void  fade3 ()
	{
		this.k -= 0.1f;
		var alpha = 0.4f;
		var Renderer1 = ((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer)));
		var cor = Renderer1.color;
		cor.a = alpha;
		Renderer1.color = cor;
		Invoke("fade4", 0.2f);
	}
	public void  fade4 ()
	{
		this.k -= 0.1f;
		var alpha = 0.2f;
		var Renderer1 = ((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer)));
		var cor = Renderer1.color;
		cor.a = alpha;
		Renderer1.color = cor;
		Invoke("fade5", 0.2f);
	}
	public void  fade5 ()
	{
		this.k -= 0.1f;
		// An int 0 makes the sprite fully transparent, and the chain ends here.
		var alpha = 0;
		var Renderer1 = ((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer)));
		var cor = Renderer1.color;
		cor.a = alpha;
		Renderer1.color = cor;
	}
}
