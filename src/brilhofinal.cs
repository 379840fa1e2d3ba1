/*
 * Fades this sprite from full alpha to 0.1 in nine steps of 0.1. Each step is scheduled by Invoke
 * 0.5 s after the previous one, starting 2 s after Start. fade9 then destroys the object at about
 * 6.5 s.
 */
using System;
using UI = UnityEngine.UI;

[Serializable]
public class brilhofinal : UnityEngine.MonoBehaviour
{
	
	public virtual void  Start ()
	{
	
		// An int 1 converts to alpha 1.0, so the sprite starts fully opaque whatever alpha it had
		// in the editor.
		var alpha = 1;
		var Renderer1 = ((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer)));
		var cor = Renderer1.color;
		cor.a = alpha;
		Renderer1.color = cor;
		
		
		Invoke("fade", 2);
	}
	
	public virtual void  FixedUpdate ()
	{
	}
	/// <summary>
	/// Each fadeN only sets its alpha and queues the next step by name. Invoke finds methods by
	/// string, so renaming one stops the chain at that step.
	/// </summary>
	public void  fade ()
	{
		var alpha = 0.9f;
		var Renderer1 = ((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer)));
		var cor = Renderer1.color;
		cor.a = alpha;
		Renderer1.color = cor;
		// The 0.5 s delays add up: fade1 runs at 2.5 s, fade8 at 6 s and fade9 at 6.5 s after
		// Start.
		Invoke("fade1", 0.5f);
	}
	
	public void  fade1 ()
	{
		var alpha = 0.8f;
		var Renderer1 = ((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer)));
		var cor = Renderer1.color;
		cor.a = alpha;
		Renderer1.color = cor;
		Invoke("fade2", 0.5f);
	}
	
	public void  fade2 ()
	{
		var alpha = 0.7f;
		var Renderer1 = ((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer)));
		var cor = Renderer1.color;
		cor.a = alpha;
		Renderer1.color = cor;
		Invoke("fade3", 0.5f);
	}
	
	public void  fade3 ()
	{
		var alpha = 0.6f;
		var Renderer1 = ((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer)));
		var cor = Renderer1.color;
		cor.a = alpha;
		Renderer1.color = cor;
		Invoke("fade4", 0.5f);
	}
	public void  fade4 ()
	{
		var alpha = 0.5f;
		var Renderer1 = ((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer)));
		var cor = Renderer1.color;
		cor.a = alpha;
		Renderer1.color = cor;
		Invoke("fade5", 0.5f);
	}
	
	public void  fade5 ()
	{
		var alpha = 0.4f;
		var Renderer1 = ((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer)));
		var cor = Renderer1.color;
		cor.a = alpha;
		Renderer1.color = cor;
		Invoke("fade6", 0.5f);
	}
	
	public void  fade6 ()
	{
		var alpha = 0.3f;
		var Renderer1 = ((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer)));
		var cor = Renderer1.color;
		cor.a = alpha;
		Renderer1.color = cor;
		Invoke("fade7", 0.5f);
	}
	
	public void  fade7 ()
	{
		var alpha = 0.2f;
		var Renderer1 = ((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer)));
		var cor = Renderer1.color;
		cor.a = alpha;
		Renderer1.color = cor;
		Invoke("fade8", 0.5f);
	}
	
	public void  fade8 ()
	{
		var alpha = 0.1f;
		var Renderer1 = ((UnityEngine.SpriteRenderer) GetComponent(typeof(UnityEngine.SpriteRenderer)));
		var cor = Renderer1.color;
		cor.a = alpha;
		Renderer1.color = cor;
		Invoke("fade9", 0.5f);
	}
	
	/// <summary>
	/// The object is destroyed while at alpha 0.1, without first fading to 0.
	/// </summary>
	public void  fade9 ()
	{
		UnityEngine.Object.Destroy(gameObject);
	}
}
