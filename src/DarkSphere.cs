/*
 * Drives a short-lived sphere: Start takes its facing from mainB.viradoPara, schedules its removal
 * at 8 s and its first shot at 2.5 s, and starts a four-frame sprite loop; FixedUpdate slides it
 * up to one unit along x, and podeAtirar fires once per second, passing the same facing to each
 * shot.
 */
using UnityEngine;

[System.Serializable]
public class DarkSphere : MonoBehaviour
{
	public Sprite sprite1;
	public Sprite sprite2;
	public Sprite sprite3;
	public Sprite sprite4;
	public float delay;
	public bool pos;
	public float velocidade;
	public GameObject tiroPrefab;
	public GameObject tiro;
	public float posx;
	
	
	public virtual void  Start (){
		posx = gameObject.transform.position.x;
		Invoke("destroi",8);
		Invoke("podeAtirar",2.5f);
		mudarSprite1();
		if(mainB.viradoPara == "esquerda")
		pos = true;
		else
		pos = false;
		
		velocidade = 0.055f;
		// Later checks overwrite earlier ones, so the highest threshold passed wins: main.acc 45
		// gives 0.17, and 10 or less keeps 0.055.
		if(main.acc > 10)
		velocidade = 0.08f;
		if(main.acc > 20)
		velocidade = 0.11f;
		if(main.acc > 30)
		velocidade = 0.14f;
		if(main.acc > 40)
		velocidade = 0.17f;
		if(main.acc > 50)
		velocidade = 0.18f;
		if(main.acc > 60)
		velocidade = 0.21f;
		if(main.acc > 70)
		velocidade = 0.23f;
		if(main.acc > 80)
		velocidade = 0.26f;
		if(main.acc > 90)
		velocidade = 0.29f;
		if(main.acc > 95)
		velocidade = 0.32f;
		
	}
	
	
	public virtual void  FixedUpdate (){
		// At 0.05 per step it reaches posx ± 1 after about 20 fixed steps and then stays there.
		if(pos == false)
		if(gameObject.transform.position.x < posx + 1)
		{
			Vector3 position = gameObject.transform.position;
			position.x += 0.05f; gameObject.transform.position = position;
		}
		
		if(pos == true)
		if(gameObject.transform.position.x > posx-1)
		{
			Vector3 position = gameObject.transform.position;
			position.x -= 0.05f; gameObject.transform.position = position;
		}
	}
	
	
	public virtual void  OnMouseDown (){
		
	}
	
	
	
	/// <summary>
	/// Each frame schedules the next after delay seconds, and the fourth loops back to the first.
	/// </summary>
	public virtual void  mudarSprite1 (){
		GetComponent<SpriteRenderer>().sprite = sprite1;
		Invoke("mudarSprite2",delay);
	}
	
	
	public virtual void  mudarSprite2 (){
		GetComponent<SpriteRenderer>().sprite = sprite2;
		Invoke("mudarSprite3",delay);
	}
	
	
	public virtual void  mudarSprite3 (){
		GetComponent<SpriteRenderer>().sprite = sprite3;
		Invoke("mudarSprite4",delay);
	}
	
	
	public virtual void  mudarSprite4 (){
		GetComponent<SpriteRenderer>().sprite = sprite4;
		Invoke("mudarSprite1",delay);
	}
	
	
	public virtual void  destroi (){
		UnityEngine.Object.Destroy(gameObject);
	}
	
	
	public virtual void  podeAtirar (){
		tiro = (GameObject)Instantiate(tiroPrefab,new Vector3(gameObject.transform.position.x,gameObject.transform.position.y,gameObject.transform.position.z -1),Quaternion.identity);
		// This writes pos to the spawned instance, not to the prefab.
		tiro.GetComponent<TiroBatalha>().pos = pos;
		// Repeats every second until destroi removes the object at 8 s.
		Invoke("podeAtirar",1);
	}
}
