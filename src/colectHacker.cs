/*
 * Shows a collectable marker for one of three habitats, driven by a per-habitat PlayerPrefs flag
 * that is read every frame. Start caches the marker's resting height. Update draws the marker
 * opaque at that height when the flag is 1, and faded and lifted 10 units when it is 0.
 * OnMouseDown clears the flag and passes item 21 to mainItem, and the next Update then shows the
 * new state.
 */
using System;
using UnityEngine;

[Serializable]
public class colectHacker : MonoBehaviour
{
	/// <summary>
	/// Selects which habitat's keys are used; only 0, 1 and 2 have branches, so any other value
	/// leaves the marker untouched.
	/// </summary>
	public int habitatNUM;

	public float aux;

	public GameObject numeroFlutPrefab;

	public float y;

	public virtual void Start()
	{
		// Cached once so that every move is computed from the resting height; rereading position.y
		// each frame would make the 10-unit lift pile up frame after frame.
		y = gameObject.transform.position.y;
	}

	public virtual void Update()
	{
		// A key that was never written reads as 0, so that habitat's marker shows faded and
		// lifted; a stored value other than 0 or 1 matches no branch and keeps the last
		// appearance.
		if (habitatNUM == 0 && PlayerPrefs.GetInt("habitat0podeColetarHacker") == 1)
		{
			SpriteRenderer sprite = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
			Color color = sprite.color;
			color.a = 1;
			sprite.color = color;
			Vector3 position = gameObject.transform.position;
			position.y = y;
			gameObject.transform.position = position;
		}
		if (habitatNUM == 0 && PlayerPrefs.GetInt("habitat0podeColetarHacker") == 0)
		{
			SpriteRenderer sprite = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
			Color color = sprite.color;
			color.a = 0.3f;
			sprite.color = color;
			Vector3 position = gameObject.transform.position;
			position.y = y + 10;
			gameObject.transform.position = position;
		}
		if (habitatNUM == 1 && PlayerPrefs.GetInt("habitat1podeColetarHacker") == 1)
		{
			SpriteRenderer sprite = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
			Color color = sprite.color;
			color.a = 1;
			sprite.color = color;
			Vector3 position = gameObject.transform.position;
			position.y = y;
			gameObject.transform.position = position;
		}
		if (habitatNUM == 1 && PlayerPrefs.GetInt("habitat1podeColetarHacker") == 0)
		{
			SpriteRenderer sprite = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
			Color color = sprite.color;
			color.a = 0.3f;
			sprite.color = color;
			Vector3 position = gameObject.transform.position;
			position.y = y + 10;
			gameObject.transform.position = position;
		}
		if (habitatNUM == 2 && PlayerPrefs.GetInt("habitat2podeColetarHacker") == 1)
		{
			SpriteRenderer sprite = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
			Color color = sprite.color;
			color.a = 1;
			sprite.color = color;
			Vector3 position = gameObject.transform.position;
			position.y = y;
			gameObject.transform.position = position;
		}
		if (habitatNUM == 2 && PlayerPrefs.GetInt("habitat2podeColetarHacker") == 0)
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
		if (habitatNUM == 0 && PlayerPrefs.GetInt("habitat0podeColetarHacker") == 1)
		{
			// Clearing both keys makes the next Update fade and lift the marker, and stops a
			// second click from collecting again.
			PlayerPrefs.SetInt("habitat0saiuHacker", 0);
			PlayerPrefs.SetInt("habitat0podeColetarHacker", 0);
			mainItem.mostraItem = true;
			mainItem.itemSorteado = 21;
			StartCoroutine(mainItem.sobeItem());
		}
		if (habitatNUM == 1 && PlayerPrefs.GetInt("habitat1podeColetarHacker") == 1)
		{
			PlayerPrefs.SetInt("habitat1saiuHacker", 0);
			PlayerPrefs.SetInt("habitat1podeColetarHacker", 0);
			mainItem.mostraItem = true;
			mainItem.itemSorteado = 21;
			StartCoroutine(mainItem.sobeItem());
		}
		if (habitatNUM == 2 && PlayerPrefs.GetInt("habitat2podeColetarHacker") == 1)
		{
			PlayerPrefs.SetInt("habitat2saiuHacker", 0);
			PlayerPrefs.SetInt("habitat2podeColetarHacker", 0);
			mainItem.mostraItem = true;
			mainItem.itemSorteado = 21;
			StartCoroutine(mainItem.sobeItem());
		}
	}

	public virtual void chamaNumero(int numero)
	{
		GameObject gameObject = null;
		gameObject = (GameObject)UnityEngine.Object.Instantiate(numeroFlutPrefab, new Vector3(this.gameObject.transform.position.x, this.gameObject.transform.position.y, -4.85f), Quaternion.identity);
		// Set after Instantiate through the numFlutuante type rather than on the newly created
		// object.
		numFlutuante.numFlut = numero;
	}
}
