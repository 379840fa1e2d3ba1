/*
 * Moves a projectile each physics step, rightward when it spawns at or left of x = 0 and leftward
 * otherwise. Once it passes x = 15 or -15 it may raise mainB.evoGauge, then destroys itself.
 * Nothing moves or is destroyed while estaComAnimator is set.
 */
using System;
using UnityEngine;

[Serializable]
public class EnemyTiro : MonoBehaviour
{
	public bool estaComAnimator;

	public GameObject Pai;

	public bool ehDireita;

	public float velocidade;

	public int dano;

	public virtual void Start()
	{
		// Direction is fixed once at spawn, and x exactly 0 counts as the left side, so such a
		// shot moves right.
		if (!(gameObject.transform.position.x <= 0))
		{
			ehDireita = false;
		}
		else
		{
			ehDireita = true;
		}
	}

	public virtual void FixedUpdate()
	{
		if (!estaComAnimator)
		{
			if (ehDireita)
			{
				float x = gameObject.transform.position.x + velocidade;
				Vector3 position = gameObject.transform.position;
				position.x = x;
				gameObject.transform.position = position;
			}
			else
			{
				if (!estaComAnimator)
				{
					float x2 = gameObject.transform.position.x - velocidade;
					Vector3 position2 = gameObject.transform.position;
					position2.x = x2;
					gameObject.transform.position = position2;
				}
			}
		}
		if (!estaComAnimator)
		{
			if (!(gameObject.transform.position.x > 15))
			{
				if (gameObject.transform.position.x >= -15)
				{
					return;
				}
			}
			if (!mainB.tagBattle)
			{
				if (!colisaoAliado.imune)
				{
					// Adds 3.5 only below 97: 96 becomes 99.5, while 97 or more is set to 100, so
					// the gauge never passes 100 here.
					if (!(mainB.evoGauge >= 97))
					{
						mainB.evoGauge += 3.5f;
					}
					else
					{
						mainB.evoGauge = 100;
					}
				}
			}
			if (estaComAnimator)
			{
				UnityEngine.Object.Destroy(Pai.gameObject);
			}
			else
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
	}

	public virtual void Main()
	{
	}
}
