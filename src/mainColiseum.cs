using UnityEngine;
using System;

public class mainColiseum : MonoBehaviour
{
	public GameObject[] boss;
	public GameObject enemy;
	
	private int aux;
	private int sorteio;

	public virtual void Start()
	{
		// Victory is cleared at start and set once the spawned boss is destroyed.
		PlayerPrefs.SetInt("ColiseumVitoria", 0);
		// aux holds the boss count, set in Main when the object is loaded.
		sorteio = UnityEngine.Random.Range(0,aux);
		enemy = (GameObject) UnityEngine.Object.Instantiate(boss[sorteio]);
		return;
	}


	public virtual void FixedUpdate()
	{
		if (enemy==null)
		{
			PlayerPrefs.SetInt("ColiseumVitoria", 1);
		}
		return;
	}


	public virtual void Main()
	{
		aux = ((boss).Length);
		return;
	}


}
