/*
 * Moves the object in fixed steps toward (xfinal, yfinal) and picks one of two sprites at random.
 * It destroys itself once both axes are within 0.1 of the target.
 */
using System;
using UnityEngine;

[System.Serializable]
public class binario : MonoBehaviour
{
    public float posx;
    public float posy;
    public float xfinal;
    public float yfinal;
    public bool chegouX;
    public bool chegouY;
    public float velocidade;
    public float velocidade2;
    public Sprite sprite1;
    public Sprite sprite0;
    public int decide;
    public float tempo;
    [System.NonSerialized]
    public static bool animacao;
    
	public virtual void Start()
	{
		animacao = false;
		posx = gameObject.transform.position.x;
		posy = gameObject.transform.position.y;
		// Each per-step speed is the distance divided by tempo, times 0.1, and is made positive
		// below. For example, start x 0, xfinal 5 and tempo 2 give 0.25 per fixed step. tempo must
		// not be zero.
		velocidade = (xfinal - posx) / tempo * 0.1f;
		velocidade2 = (yfinal - posy) / tempo * 0.1f;
        
		if (!(velocidade >= 0))
		{
			velocidade = velocidade * -1;
		}
        
		if (!(velocidade2 >= 0))
		{
			velocidade2 = velocidade2 * -1;
		}
		
		// The int overload excludes 10, so values run from 1 to 9. Values 6 to 9 (four of nine)
		// show sprite0, and 1 to 5 show sprite1.
		decide = UnityEngine.Random.Range(1, 10);
		
		if (decide >= 6)
		{
			var spriteRenderer = (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
			spriteRenderer.sprite = sprite0;
		}
		else
		{
			var spriteRenderer = (gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
			spriteRenderer.sprite = sprite1;
		}
	}
    
	     
	public virtual void FixedUpdate()
	{
		if (!(gameObject.transform.position.x >= xfinal - 0.1f))
		{
			var novoX = gameObject.transform.position.x + velocidade;
			var position = gameObject.transform.position;
			position.x = novoX;
			gameObject.transform.position = position;
		}
		else if (!(gameObject.transform.position.x <= xfinal + 0.1f))
		{
			var novoX = gameObject.transform.position.x - velocidade;
			var position = gameObject.transform.position;
			position.x = novoX;
			gameObject.transform.position = position;
		}
		else
		{
			// Once set, chegouX and chegouY are never cleared, and destruction waits for both.
			chegouX = true;
		}
        
		if (!(gameObject.transform.position.y >= yfinal - 0.1f))
		{
			var novoY = gameObject.transform.position.y + velocidade2;
			var position = gameObject.transform.position;
			position.y = novoY;
			gameObject.transform.position = position;
		}
		else if (!(gameObject.transform.position.y <= yfinal + 0.1f))
		{
			var novoY = gameObject.transform.position.y - velocidade2;
			var position = gameObject.transform.position;
			position.y = novoY;
			gameObject.transform.position = position;
		}
		else
		{
			chegouY = true;
		}
        
		if (chegouY && chegouX)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
        
		// Vertical speed drops by 0.001 each step while it is above 0.1, so long vertical travel
		// slows toward that floor.
		if (!(velocidade2 <= 0.1f))
		{
			velocidade2 -= 0.001f;
		}
	}
}
