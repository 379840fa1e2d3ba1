/*
 * Moves a power-up in two phases. It rises 0.04 per fixed step to a random height of 1 or 2. Then,
 * 1.5 s after reaching that height, it slides 0.09 per step sideways until it passes x -20 or 30
 * and is destroyed.
 */
using UnityEngine;

public class movimentoPowerUp : MonoBehaviour {

	public int altura;
	public bool esquerda;
	public bool esquerda2;
	public GameObject digimon;
	public bool direcao; //se o digi ta vivrado para esquerda (T) ou direita (F)
	// Use this for initialization
	void Start () {
		altura = Random.Range(1,3);
		esquerda = false;

		// Items spawned left of x = 0 set direcao and slide toward +x; all others slide toward -x.
		if(gameObject.transform.position.x < 0)
			direcao = true;
	}
	
	void FixedUpdate () {

		if(gameObject.transform.position.y < altura)
		{
			Vector3 posicao = gameObject.transform.position;
			posicao.y += 0.04f;
			gameObject.transform.position = posicao;
		}

		if(esquerda2 == true)
		{
       if (direcao == true)
			{
			Vector3 posicao = gameObject.transform.position;
			posicao.x += 0.09f;
			gameObject.transform.position = posicao;
			}
	   else
			{
			Vector3 posicao = gameObject.transform.position;
			posicao.x -= 0.09f;
			gameObject.transform.position = posicao;
			}
		}

		// esquerda makes the 1.5 s Invoke fire only once. From y 0 with altura 2, the rise takes
		// 50 steps.
		if(gameObject.transform.position.y >= altura && esquerda == false)
			{
				Invoke("a", 1.5f);
				esquerda = true;
			}

		if(gameObject.transform.position.x < -20)
			Destroy(gameObject);
		if(gameObject.transform.position.x > 30)
			Destroy(gameObject);
		
	}

	void a()
	{
		esquerda2 = true;
	}
}
