/*
 * Shows or hides one habitat's explorer collect button and hands out the explorer's prize on
 * click. Every frame Update reads that habitat's podeColetarExplorer flag. A value of 1 puts the
 * sprite at full alpha at its starting y, and 0 fades it to 0.3 and lifts it 10 units. A click
 * while the flag is 1 clears both saiuExplorer and podeColetarExplorer. That returns the habitat's
 * hacker and miner buttons to rest, if neither of their flags is set, and hands a random item
 * index to mainItem. chamaNumero spawns a floating number prefab at the button.
 */
using UnityEngine;

[System.Serializable]
public class colectExplorer : MonoBehaviour
{
	public int habitatNUM;

	public float aux;

	/// <summary>
	/// Prefab cloned by chamaNumero at this button's position.
	/// </summary>
	public GameObject numeroFlutPrefab;

	public float y;

	public virtual void Start()
	{
		// Only y is saved; Update never writes x, so the button keeps its scene x throughout.
		y = gameObject.transform.position.y;
	}

	public virtual void Update()
	{
		// A missing key reads as 0, so until something sets this flag to 1 the button stays faded
		// and raised. Any value other than 0 or 1 leaves the sprite as it was.
		if ((habitatNUM == 0) && (PlayerPrefs.GetInt("habitat0podeColetarExplorer") == 1))
		{
			SpriteRenderer sprite = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
			Color cor = sprite.color;
			cor.a = 1;
			sprite.color = cor;
			Vector3 posicao = gameObject.transform.position;
			posicao.y = y;
			gameObject.transform.position = posicao;
		}
		if ((habitatNUM == 0) && (PlayerPrefs.GetInt("habitat0podeColetarExplorer") == 0))
		{
			SpriteRenderer sprite = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
			Color cor = sprite.color;
			cor.a = 0.3f;
			sprite.color = cor;
			Vector3 posicao = gameObject.transform.position;
			posicao.y = y + 10;
			gameObject.transform.position = posicao;
		}
		if ((habitatNUM == 1) && (PlayerPrefs.GetInt("habitat1podeColetarExplorer") == 1))
		{
			SpriteRenderer sprite = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
			Color cor = sprite.color;
			cor.a = 1;
			sprite.color = cor;
			Vector3 posicao = gameObject.transform.position;
			posicao.y = y;
			gameObject.transform.position = posicao;
		}
		if ((habitatNUM == 1) && (PlayerPrefs.GetInt("habitat1podeColetarExplorer") == 0))
		{
			SpriteRenderer sprite = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
			Color cor = sprite.color;
			cor.a = 0.3f;
			sprite.color = cor;
			Vector3 posicao = gameObject.transform.position;
			posicao.y = y + 10;
			gameObject.transform.position = posicao;
		}
		if ((habitatNUM == 2) && (PlayerPrefs.GetInt("habitat2podeColetarExplorer") == 1))
		{
			SpriteRenderer sprite = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
			Color cor = sprite.color;
			cor.a = 1;
			sprite.color = cor;
			Vector3 posicao = gameObject.transform.position;
			posicao.y = y;
			gameObject.transform.position = posicao;
		}
		if ((habitatNUM == 2) && (PlayerPrefs.GetInt("habitat2podeColetarExplorer") == 0))
		{
			SpriteRenderer sprite = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
			Color cor = sprite.color;
			cor.a = 0.3f;
			sprite.color = cor;
			Vector3 posicao = gameObject.transform.position;
			posicao.y = y + 10;
			gameObject.transform.position = posicao;
		}
	}

	public virtual void OnMouseDown()
	{
		if ((habitatNUM == 0) && (PlayerPrefs.GetInt("habitat0podeColetarExplorer") == 1))
		{
			// Clearing saiuExplorer lets the hacker and miner buttons treat the habitat as idle
			// again. Clearing podeColetarExplorer makes the next Update fade and lift this button,
			// and a repeated click then fails the check above.
			PlayerPrefs.SetInt("habitat0saiuExplorer", 0);
			PlayerPrefs.SetInt("habitat0podeColetarExplorer", 0);
			mainItem.mostraItem = true;
			// Random.Range with int arguments excludes the upper bound, so the item index is 0 to
			// 20, the explorer's prizes.
			mainItem.itemSorteado = Random.Range(0, 21);
			// The coroutine runs on this component, so Unity stops it if this object is disabled
			// or destroyed.
			StartCoroutine(mainItem.sobeItem());
		}
		if ((habitatNUM == 1) && (PlayerPrefs.GetInt("habitat1podeColetarExplorer") == 1))
		{
			PlayerPrefs.SetInt("habitat1saiuExplorer", 0);
			PlayerPrefs.SetInt("habitat1podeColetarExplorer", 0);
			mainItem.mostraItem = true;
			mainItem.itemSorteado = Random.Range(0, 21);
			StartCoroutine(mainItem.sobeItem());
		}
		if ((habitatNUM == 2) && (PlayerPrefs.GetInt("habitat2podeColetarExplorer") == 1))
		{
			PlayerPrefs.SetInt("habitat2saiuExplorer", 0);
			PlayerPrefs.SetInt("habitat2podeColetarExplorer", 0);
			mainItem.mostraItem = true;
			mainItem.itemSorteado = Random.Range(0, 21);
			StartCoroutine(mainItem.sobeItem());
		}
	}

	/// <summary>
	/// Spawns the prefab at the button's x and y, with z fixed at -4.85. numero goes into the
	/// static field numFlutuante.numFlut and is not passed to the new instance itself.
	/// </summary>
	public virtual void chamaNumero(int numero)
	{
		GameObject instancia;
		instancia = null;
		instancia = (GameObject)Object.Instantiate(numeroFlutPrefab, new Vector3(gameObject.transform.position.x,
		gameObject.transform.position.y, -4.85f), Quaternion.identity);
		numFlutuante.numFlut = numero;
	}
}
