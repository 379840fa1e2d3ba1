/*
 * Mirrors botaoHacker for the miner: the same PlayerPrefs flags decide where the button sits, but
 * it parks when the miner flag is set, and a click sets that flag. Start saves the scene position,
 * and Update repositions the button every frame. While a habitat's three saiu flags are all 0, the
 * button rests fully opaque at its start. When the miner is out, it moves to the habitat's fixed
 * spot; when another unit is out, it rises 10 units. Because the hacker button reads the same
 * keys, dispatching one unit moves both buttons on the next frame.
 */
using System;
using UnityEngine;

[Serializable]
public class botaoMiner : MonoBehaviour
{
	/// <summary>
	/// Only 0, 1 and 2 match any branch, so any other value makes this component inert.
	/// </summary>
	public int habitatNUM;

	/// <summary>
	/// Resting coordinates, filled in Start from the scene position and used by Update as the place
	/// to return to.
	/// </summary>
	public float y;

	public float x;

	public virtual void Start()
	{
		// Update depends on these values, so they must be captured before the first frame moves
		// the object.
		y = gameObject.transform.position.y;
		x = gameObject.transform.position.x;
	}

	public virtual void Update()
	{
		// A key that was never saved reads as 0, so a fresh habitat is treated as idle and the
		// button shows in place at alpha 1.
		if ((habitatNUM == 0) && (PlayerPrefs.GetInt("habitat0saiuMiner") == 0) && (PlayerPrefs.GetInt("habitat0saiuExplorer") == 0) && (PlayerPrefs.GetInt("habitat0saiuHacker") == 0))
		{
			SpriteRenderer sprite = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
			Color cor = sprite.color;
			cor.a = 1;
			sprite.color = cor;
			Vector3 posicao = gameObject.transform.position;
			posicao.y = y;
			gameObject.transform.position = posicao;
			posicao = gameObject.transform.position;
			posicao.x = x;
			gameObject.transform.position = posicao;
		}
		else
		{
			// The outer else also runs for buttons of other habitats; this check limits the move
			// to habitat 0.
			if (habitatNUM == 0)
			{
				// The miner is out: the button parks at (-6.35, 1.09), with x written before y and
				// z kept.
				if (PlayerPrefs.GetInt("habitat0saiuMiner") == 1)
				{
					Vector3 posicao = gameObject.transform.position;
					posicao.x = -6.35f;
					gameObject.transform.position = posicao;
					posicao = gameObject.transform.position;
					posicao.y = 1.09f;
					gameObject.transform.position = posicao;
				}
				else
				{
					// A different unit is out: the button goes to its start y plus 10 (a start y
					// of 3 gives 13), and x is reset to its start.
					Vector3 posicao = gameObject.transform.position;
					posicao.y = y + 10;
					gameObject.transform.position = posicao;
					posicao = gameObject.transform.position;
					posicao.x = x;
					gameObject.transform.position = posicao;
				}
			}
		}
		// Habitat 1 applies the same rule, with (-3.59, -3.71) as its parked spot.
		if ((habitatNUM == 1) && (PlayerPrefs.GetInt("habitat1saiuMiner") == 0) && (PlayerPrefs.GetInt("habitat1saiuExplorer") == 0) && (PlayerPrefs.GetInt("habitat1saiuHacker") == 0))
		{
			SpriteRenderer sprite = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
			Color cor = sprite.color;
			cor.a = 1;
			sprite.color = cor;
			Vector3 posicao = gameObject.transform.position;
			posicao.y = y;
			gameObject.transform.position = posicao;
			posicao = gameObject.transform.position;
			posicao.x = x;
			gameObject.transform.position = posicao;
		}
		else
		{
			if (habitatNUM == 1)
			{
				if (PlayerPrefs.GetInt("habitat1saiuMiner") == 1)
				{
					Vector3 posicao = gameObject.transform.position;
					posicao.x = -3.59f;
					gameObject.transform.position = posicao;
					posicao = gameObject.transform.position;
					posicao.y = -3.71f;
					gameObject.transform.position = posicao;
				}
				else
				{
					Vector3 posicao = gameObject.transform.position;
					posicao.y = y + 10;
					gameObject.transform.position = posicao;
					posicao = gameObject.transform.position;
					posicao.x = x;
					gameObject.transform.position = posicao;
				}
			}
		}
		// Habitat 2 applies the same rule, with (-2.05, 1) as its parked spot.
		if ((habitatNUM == 2) && (PlayerPrefs.GetInt("habitat2saiuMiner") == 0) && (PlayerPrefs.GetInt("habitat2saiuExplorer") == 0) && (PlayerPrefs.GetInt("habitat2saiuHacker") == 0))
		{
			SpriteRenderer sprite = (SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer));
			Color cor = sprite.color;
			cor.a = 1;
			sprite.color = cor;
			Vector3 posicao = gameObject.transform.position;
			posicao.y = y;
			gameObject.transform.position = posicao;
			posicao = gameObject.transform.position;
			posicao.x = x;
			gameObject.transform.position = posicao;
		}
		else
		{
			if (habitatNUM == 2)
			{
				if (PlayerPrefs.GetInt("habitat2saiuMiner") == 1)
				{
					Vector3 posicao = gameObject.transform.position;
					posicao.x = -2.05f;
					gameObject.transform.position = posicao;
					posicao = gameObject.transform.position;
					posicao.y = 1;
					gameObject.transform.position = posicao;
				}
				else
				{
					Vector3 posicao = gameObject.transform.position;
					posicao.y = y + 10;
					gameObject.transform.position = posicao;
					posicao = gameObject.transform.position;
					posicao.x = x;
					gameObject.transform.position = posicao;
				}
			}
		}
	}

	/// <summary>
	/// Runs on a click of this object's collider. A click is ignored while any unit of the habitat
	/// is out, so at most one of the three saiu flags is set through these buttons.
	/// </summary>
	public virtual void OnMouseDown()
	{
		if ((habitatNUM == 0) && (PlayerPrefs.GetInt("habitat0saiuMiner") == 0) && (PlayerPrefs.GetInt("habitat0saiuExplorer") == 0) && (PlayerPrefs.GetInt("habitat0saiuHacker") == 0))
		{
			// The time is saved with DateTime.Now.ToString() before the flag is set, and its text
			// depends on the current culture.
			PlayerPrefs.SetString("habitat0inicioMiner", DateTime.Now.ToString());
			PlayerPrefs.SetInt("habitat0saiuMiner", 1);
		}
		// Habitats 1 and 2 also require ovoChocando at 0 and Ocupado at 1; habitat 0 has no such
		// requirement here.
		if ((habitatNUM == 1) && (PlayerPrefs.GetInt("habitat1ovoChocando") == 0) && (PlayerPrefs.GetInt("habitat1Ocupado") == 1) && (PlayerPrefs.GetInt("habitat1saiuMiner") == 0) && (PlayerPrefs.GetInt("habitat1saiuExplorer") == 0) && (PlayerPrefs.GetInt("habitat1saiuHacker") == 0))
		{
			PlayerPrefs.SetString("habitat1inicioMiner", DateTime.Now.ToString());
			PlayerPrefs.SetInt("habitat1saiuMiner", 1);
		}
		if ((habitatNUM == 2) && (PlayerPrefs.GetInt("habitat2ovoChocando") == 0) && (PlayerPrefs.GetInt("habitat2Ocupado") == 1) && (PlayerPrefs.GetInt("habitat2saiuMiner") == 0) && (PlayerPrefs.GetInt("habitat2saiuExplorer") == 0) && (PlayerPrefs.GetInt("habitat2saiuHacker") == 0))
		{
			PlayerPrefs.SetString("habitat2inicioMiner", DateTime.Now.ToString());
			PlayerPrefs.SetInt("habitat2saiuMiner", 1);
		}
	}
}
