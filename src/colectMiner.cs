/*
 * Shows a miner marker for one of three habitats and pays out money when it is clicked. Update
 * shows the marker at its cached height and full opacity when that habitat's podeColetarMiner flag
 * is 1, and faded and 10 units higher when the flag is 0. A click while the flag is 1 clears the
 * flag and pays money based on the habitat's level. It also shows the amount as a floating number
 * and plays a sound if sound is enabled.
 */
using System;
using UnityEngine;

[Serializable]
public class colectMiner : MonoBehaviour
{
	/// <summary>
	/// Chooses between the keys level, level1 and level2 and the matching flags; values outside 0
	/// to 2 match no branch.
	/// </summary>
	public int habitatNUM;

	public float aux;

	public GameObject numeroFlutPrefab;

	public float y;

	public virtual void Start()
	{
		// Base height for Update; every branch sets position from this cached value, so repeated
		// frames do not drift.
		y = gameObject.transform.position.y;
	}

	public virtual void Update()
	{
		// A key that was never written reads as 0, so the marker starts faded and lifted.
		if (habitatNUM == 0 && PlayerPrefs.GetInt("habitat0podeColetarMiner") == 1)
		{
			SpriteRenderer sprite = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
			Color color = sprite.color;
			color.a = 1;
			sprite.color = color;
			Vector3 position = gameObject.transform.position;
			position.y = y;
			gameObject.transform.position = position;
		}
		if (habitatNUM == 0 && PlayerPrefs.GetInt("habitat0podeColetarMiner") == 0)
		{
			SpriteRenderer sprite = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
			Color color = sprite.color;
			color.a = 0.3f;
			sprite.color = color;
			Vector3 position = gameObject.transform.position;
			position.y = y + 10;
			gameObject.transform.position = position;
		}
		if (habitatNUM == 1 && PlayerPrefs.GetInt("habitat1podeColetarMiner") == 1)
		{
			SpriteRenderer sprite = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
			Color color = sprite.color;
			color.a = 1;
			sprite.color = color;
			Vector3 position = gameObject.transform.position;
			position.y = y;
			gameObject.transform.position = position;
		}
		if (habitatNUM == 1 && PlayerPrefs.GetInt("habitat1podeColetarMiner") == 0)
		{
			SpriteRenderer sprite = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
			Color color = sprite.color;
			color.a = 0.3f;
			sprite.color = color;
			Vector3 position = gameObject.transform.position;
			position.y = y + 10;
			gameObject.transform.position = position;
		}
		if (habitatNUM == 2 && PlayerPrefs.GetInt("habitat2podeColetarMiner") == 1)
		{
			SpriteRenderer sprite = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
			Color color = sprite.color;
			color.a = 1;
			sprite.color = color;
			Vector3 position = gameObject.transform.position;
			position.y = y;
			gameObject.transform.position = position;
		}
		if (habitatNUM == 2 && PlayerPrefs.GetInt("habitat2podeColetarMiner") == 0)
		{
			SpriteRenderer sprite = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
			Color color = sprite.color;
			color.a = 0.3f;
			sprite.color = color;
			Vector3 position = gameObject.transform.position;
			position.y = y + 10;
			gameObject.transform.position = position;
		}
	}

	public virtual void OnMouseDown()
	{
		if (habitatNUM == 0 && PlayerPrefs.GetInt("habitat0podeColetarMiner") == 1)
		{
			PlayerPrefs.SetInt("habitat0saiuMiner", 0);
			// Resetting the flag first means the next Update fades the marker, and a repeat click
			// does nothing until the flag becomes 1 again.
			PlayerPrefs.SetInt("habitat0podeColetarMiner", 0);
			// The reward is level + 50, since multiplying by 1 leaves aux unchanged; with a level
			// of 7 the player gains 57, and the same 57 is shown floating.
			aux = PlayerPrefs.GetInt("level");
			aux *= 1;
			main.adicaoInt("dinheiro", (int)(aux + 50));
			chamaNumero((int)(aux + 50));
			// Sound plays only when the Som key holds exactly 1.
			if (PlayerPrefs.GetInt("Som") == 1)
			{
				audio.Play();
			}
		}
		if (habitatNUM == 1 && PlayerPrefs.GetInt("habitat1podeColetarMiner") == 1)
		{
			PlayerPrefs.SetInt("habitat1saiuMiner", 0);
			PlayerPrefs.SetInt("habitat1podeColetarMiner", 0);
			aux = PlayerPrefs.GetInt("level1");
			aux *= 1;
			main.adicaoInt("dinheiro", (int)(aux + 50));
			chamaNumero((int)(aux + 50));
			if (PlayerPrefs.GetInt("Som") == 1)
			{
				audio.Play();
			}
		}
		if (habitatNUM == 2 && PlayerPrefs.GetInt("habitat2podeColetarMiner") == 1)
		{
			PlayerPrefs.SetInt("habitat2saiuMiner", 0);
			PlayerPrefs.SetInt("habitat2podeColetarMiner", 0);
			aux = PlayerPrefs.GetInt("level2");
			aux *= 1;
			main.adicaoInt("dinheiro", (int)(aux + 50));
			chamaNumero((int)(aux + 50));
			if (PlayerPrefs.GetInt("Som") == 1)
			{
				audio.Play();
			}
		}
	}

	public virtual void chamaNumero(int numero)
	{
		GameObject gameObject = null;
		gameObject = (GameObject)UnityEngine.Object.Instantiate(numeroFlutPrefab, new Vector3(this.gameObject.transform.position.x, this.gameObject.transform.position.y, -14f), Quaternion.identity);
		// The prefab must carry a numeroAutomatico component; otherwise the cast yields null and
		// the assignment below throws.
		numeroAutomatico numeroAutomatico = (numeroAutomatico)gameObject.GetComponent(typeof(numeroAutomatico));
		numeroAutomatico.numero = numero;
	}
}
