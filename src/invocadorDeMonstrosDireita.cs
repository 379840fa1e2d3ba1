/*
 * Spawns arena enemies. Start places one at once, then chamaInimigo tries again 3 seconds later
 * and every 5 seconds after that, with a total cap of 10 and each enemy tougher than the last.
 * Every physics step also copies a score into main.pontosArena.
 */
using UnityEngine;
using System;

public class invocadorDeMonstrosDireita : MonoBehaviour
{
	public GameObject inimigo1;
	public int poder;
	public GameObject clone;
	
	/// <summary>
	/// Static, so it is shared by all instances; Start resets it. It counts every enemy spawned,
	/// including the first one.
	/// </summary>
	public static int inimigosInicializados;
	/// <summary>
	/// Static and reset to 0 in Start; it is copied to main.pontosArena while adicionarPontos is
	/// false.
	/// </summary>
	public static int pontos;
	public float posx;
	public float posy;
	public int direitaEsquerda;
	public bool adicionarPontos;
	public int quantidade;
	

	public invocadorDeMonstrosDireita()
	{
		poder = 1;
	}
	static invocadorDeMonstrosDireita()
	{
	}
	
	public virtual void Start()
	{
		direitaEsquerda = UnityEngine.Random.Range(1,10);
		inimigosInicializados = 0;
		pontos = 0;
		poder = 1;
		posx = UnityEngine.Random.Range(3.4F,7.1F);
		posy = UnityEngine.Random.Range((-1.68F), 1.97F);
		UnityEngine.Object.Instantiate(inimigo1, new Vector3(posx, posy, 0), Quaternion.identity);
		inimigosInicializados = (inimigosInicializados + 1);
		// chamaInimigo schedules itself again each time, even after the cap is reached, so the
		// 5-second timer keeps running.
		Invoke("chamaInimigo", 3);
		return;
	}
	
	
	public virtual void FixedUpdate()
	{
		if (adicionarPontos == false)
		{
			main.pontosArena = pontos;
		}
		else
		{
			main.pontosArena = quantidade;
		}
		return;
	}
	
	
	public virtual void chamaInimigo()
	{
		if (inimigosInicializados<10)
		{
			// The integer Range(1,10) gives 1 to 9. Values 1 to 5 spawn on the right (x 3.4 to
			// 7.1); values 6 to 9 spawn on the left (x -7 to -2.48) and mirror the enemy's scale.
			direitaEsquerda = UnityEngine.Random.Range(1,10);
			if (direitaEsquerda <= 5)
			{
				posx = UnityEngine.Random.Range(3.4F,7.1F);
				posy = UnityEngine.Random.Range((-1.68F), 1.97F);
			}
			else
			{
				posx = UnityEngine.Random.Range((-7), (-2.48F));
				posy = UnityEngine.Random.Range((-1.68F), 1.97F);
			}
			clone = (GameObject) UnityEngine.Object.Instantiate(inimigo1, new Vector3(posx, posy, 0), Quaternion.identity);
			if (direitaEsquerda >= 6)
			{
				{
						float escalaX = clone.transform.localScale.x * (-1);
						Vector3 escala = clone.transform.localScale;
						escala.x = escalaX;
						clone.transform.localScale = escala;
					}
			}
			((Enemy) clone.gameObject.GetComponent(typeof(Enemy))).HP = (((Enemy) clone.gameObject.GetComponent(typeof(Enemy))).HP + poder);
			poder = (poder + 1);
			inimigosInicializados = (inimigosInicializados + 1);
		}
		Invoke("chamaInimigo", 5);
		return;
	}
	
	
	public virtual void Main()
	{
		return;
	}
}
