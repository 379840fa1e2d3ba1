/*
 * Plays a four-frame sprite sequence, one frame every delay seconds, then lets the object fall.
 * The fall speed starts from a tier picked from main.acc and grows by 0.03 every 0.2 seconds until
 * the object drops below y = -8 and is destroyed.
 */
using System;
using UnityEngine;

[System.Serializable]
public class animacaoGelo : MonoBehaviour
{
 	public Sprite sprite1;
	public Sprite sprite2;
	public Sprite sprite3;
	public Sprite sprite4;
	public float delay;
	public bool pos;
	public float velocidade;
	public bool podecair;
	
	public virtual void Start()
	{
		var rotation = gameObject.transform.rotation;
		rotation.z = 180;
		gameObject.transform.rotation = rotation;
		mudarSprite1();
		
		if (mainB.viradoPara == "esquerda")
		{
			pos = true;
		}
		else
		{
			pos = false;
		}
		
		// The tiers are checked in rising order and the last one passed wins. For example, acc 45
		// clears 10 through 40 and ends at 0.17, while acc of exactly 10 stays at 0.055.
		velocidade = 0.055f;
		
		if (main.acc > 10)
		{
			velocidade = 0.08f;
		}
		
		if (main.acc > 20)
		{
			velocidade = 0.11f;
		}
		
		if (main.acc > 30)
		{
			velocidade = 0.14f;
		}
		
		if (main.acc > 40)
		{
			velocidade = 0.17f;
		}
		
		if (main.acc > 50)
		{
			velocidade = 0.18f;
		}
		
		if (main.acc > 60)
		{
			velocidade = 0.21f;
		}
		
		if (main.acc > 70)
		{
			velocidade = 0.23f;
		}
		
		if (main.acc > 80)
		{
			velocidade = 0.26f;
		}
		
		if (main.acc > 90)
		{
			velocidade = 0.29f;
		}
		
		if (main.acc > 95)
		{
			velocidade = 0.32f;
		}
	}
    
	     
	public virtual void FixedUpdate()
	{
		if (podecair)
		{
			var novoY = gameObject.transform.position.y - velocidade;
			var position = gameObject.transform.position;
			position.y = novoY;
			gameObject.transform.position = position;
		}
		
		// This runs even before podecair is set, so an object spawned below -8 is removed on its
		// first step.
		if (!(gameObject.transform.position.y >= -8))
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}
	    
	
	public virtual void OnMouseDown()
	{
		
	}
	
	public virtual void mudarSprite1()
	{
		GetComponent<SpriteRenderer>().sprite = sprite1;
		// The frames chain through Invoke by method name, so renaming any of these methods breaks
		// the chain.
		Invoke("mudarSprite2", delay);
	}
	
	public virtual void mudarSprite2()
	{
		GetComponent<SpriteRenderer>().sprite = sprite2;
		Invoke("mudarSprite3", delay);
	}
	
	public virtual void mudarSprite3()
	{
		GetComponent<SpriteRenderer>().sprite = sprite3;
		Invoke("mudarSprite4", delay);
	}
	
	public virtual void mudarSprite4()
	{
		GetComponent<SpriteRenderer>().sprite = sprite4;
		podecair = true;
		Invoke("aceleracao", 0.2f);
	}
	
	public virtual void aceleracao()
	{
		velocidade += 0.03f;
		Invoke("aceleracao", 0.2f);
	}
}
