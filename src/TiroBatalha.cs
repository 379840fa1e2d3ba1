/*
 * Moves a shot 0.15 per physics step away from the side mainB.viradoPara names, mirroring its
 * sprite when going left, and destroys it past x = ±15. A fire bomb does not move and is destroyed
 * after one second instead.
 */
using System;
using UnityEngine;

[Serializable]
public class TiroBatalha : MonoBehaviour
{
	public bool pos;

	public float velocidade;

	public bool ehFireBomb;

	public virtual void Start()
	{
		if (ehFireBomb)
		{
			// The string must match the destroi method name.
			Invoke("destroi", 1);
		}
		if (mainB.viradoPara == "esquerda")
		{
			pos = true;
		}
		else
		{
			pos = false;
		}
		velocidade = 0.15f;
	}

	public virtual void FixedUpdate()
	{
		if (!ehFireBomb)
		{
			if (pos)
			{
				float x = gameObject.transform.position.x - velocidade;
				Vector3 position = gameObject.transform.position;
				position.x = x;
				gameObject.transform.position = position;
				// Only a positive scale is flipped, so the mirror happens once instead of toggling
				// every step.
				if (!(gameObject.transform.localScale.x <= 0))
				{
					float x2 = gameObject.transform.localScale.x * -1;
					Vector3 localScale = gameObject.transform.localScale;
					localScale.x = x2;
					gameObject.transform.localScale = localScale;
				}
			}
			else
			{
				float x3 = gameObject.transform.position.x + velocidade;
				Vector3 position2 = gameObject.transform.position;
				position2.x = x3;
				gameObject.transform.position = position2;
			}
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

	public virtual void destroi()
	{
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
