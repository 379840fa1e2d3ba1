/*
 * Makes the digimon object rise while this object is held with the mouse and sink back when
 * released, spending and refilling mainB.SP each physics step. Holding raises it 0.12 per step up
 * to altura above its starting height and drains SP. Otherwise it falls back to that height and SP
 * refills. Low SP while delay is set starts a tired state that blocks rising, cleared three
 * seconds later by a coroutine or at once by resetaCansaco. The static fields are shared by every
 * instance and reset in Start.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Esquiva : MonoBehaviour
{
	public GameObject digimon;

	public float Y;

	public bool esquivando;

	[NonSerialized]
	public static float velocidade;

	[NonSerialized]
	public static float gastoEsquiva;

	[NonSerialized]
	public static bool cansado;

	[NonSerialized]
	public static bool cansou;

	public GameObject barraStamina;

	public GameObject balaocansado;

	public bool estaEmRecuperacao;

	[NonSerialized]
	public static bool delay;

	public float altura;

	public Esquiva()
	{
		// This is only a default, and a value serialized in the scene or prefab replaces it.
		altura = 4;
	}

	static Esquiva()
	{
	}

	public virtual void Start()
	{
		cansou = false;
		delay = false;
		esquivando = false;
		// Ground height that the digimon falls back to and that altura is measured from.
		Y = digimon.transform.position.y;
		cansado = false;
		((SpriteRenderer)balaocansado.GetComponent(typeof(SpriteRenderer))).enabled = false;
		velocidade = 0.13f;
		gastoEsquiva = 0.13f;
	}

	public virtual void FixedUpdate()
	{
		if (!(mainB.SP > 10))
		{
			if (delay)
			{
				cansado = true;
				cansou = true;
				((SpriteRenderer)barraStamina.GetComponent(typeof(SpriteRenderer))).color = new Vector4(255, 0, 0, 255);
				((SpriteRenderer)balaocansado.GetComponent(typeof(SpriteRenderer))).enabled = true;
				float num = 0.5f;
				Color color = ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color;
				float num2 = (color.a = num);
				Color color2 = (((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color = color);
				// The flag keeps the coroutine from being started again on later steps while
				// tired.
				if (!estaEmRecuperacao)
				{
					StartCoroutine(recuperacaoDeCansado());
				}
				estaEmRecuperacao = true;
			}
		}
		if (esquivando)
		{
			if (!cansado)
			{
				// It can overshoot: from Y with altura 4, 34 steps of 0.12 reach Y + 4.08 before
				// this check stops it.
				if (!(digimon.transform.position.y >= Y + altura))
				{
					float y = digimon.transform.position.y + 0.12f;
					Vector3 position = digimon.transform.position;
					position.y = y;
					digimon.transform.position = position;
				}
				if (!(mainB.SP <= 0))
				{
					mainB.SP -= gastoEsquiva;
				}
			}
		}
		// Tiredness forces the fall and the refill even while the mouse is held.
		if (!esquivando || cansado)
		{
			if (!(digimon.transform.position.y <= Y))
			{
				float y2 = digimon.transform.position.y - 0.12f;
				Vector3 position2 = digimon.transform.position;
				position2.y = y2;
				digimon.transform.position = position2;
			}
			if (!(mainB.SP >= mainB.SPmax))
			{
				mainB.SP += velocidade;
			}
		}
	}

	public virtual void OnMouseDown()
	{
		esquivando = true;
	}

	public virtual void OnMouseUp()
	{
		esquivando = false;
	}

	public virtual IEnumerator recuperacaoDeCansado()
	{
		yield return new UnityEngine.WaitForSeconds(3);
		// Checked after the wait so that a resetaCansaco call during it leaves nothing to undo.
		if (estaEmRecuperacao)
		{
			estaEmRecuperacao = false;
			cansado = false;
			((SpriteRenderer)barraStamina.GetComponent(typeof(SpriteRenderer))).color = new Vector4(255, 255, 0, 255);
			((SpriteRenderer)balaocansado.GetComponent(typeof(SpriteRenderer))).enabled = false;
			int num = 1;
			Color color = ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color;
			float num2 = (color.a = num);
			Color color2 = (((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color = color);
		}
	}

	public virtual void resetaCansaco()
	{
		estaEmRecuperacao = false;
		cansado = false;
		((SpriteRenderer)barraStamina.GetComponent(typeof(SpriteRenderer))).color = new Vector4(255, 255, 0, 255);
		((SpriteRenderer)balaocansado.GetComponent(typeof(SpriteRenderer))).enabled = false;
		int num = 1;
		Color color = ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color;
		float num2 = (color.a = num);
		Color color2 = (((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color = color);
	}

	public virtual void Main()
	{
	}
}
