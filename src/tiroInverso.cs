/*
 * Moves a shot 0.155 per frame toward the side mainB.viradoPara names, the reverse of
 * TiroBatalha's direction, and destroys it once x leaves [-15, 15].
 */
using System;
using UnityEngine;

[Serializable]
public class tiroInverso : MonoBehaviour
{
	public bool pos;

	public float velocidade;

	public virtual void Start()
	{
		if (mainB.viradoPara == "esquerda")
		{
			pos = true;
		}
		else
		{
			pos = false;
		}
		velocidade = 0.155f;
	}

	public virtual void Update()
	{
		// This runs in Update, so distance per second depends on frame rate, unlike the
		// physics-step shots.
		if (pos)
		{
			float x = gameObject.transform.position.x + velocidade;
			Vector3 position = gameObject.transform.position;
			position.x = x;
			gameObject.transform.position = position;
		}
		else
		{
			float x2 = gameObject.transform.position.x - velocidade;
			Vector3 position2 = gameObject.transform.position;
			position2.x = x2;
			gameObject.transform.position = position2;
		}
		if (!(gameObject.transform.position.x > 15))
		{
			if (gameObject.transform.position.x >= -15)
			{
				return;
			}
		}
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
