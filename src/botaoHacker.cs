/*
 * Drives the hacker dispatch button for one of three habitats, picked by habitatNUM, and shares
 * its state with the miner and explorer buttons only through PlayerPrefs flags. Start records
 * where the button sits in the scene. Every frame Update reads that habitat's three saiu flags and
 * places the button: while all are 0 it rests at its start, fully opaque. Once any flag is 1, it
 * parks at a fixed spot if the hacker flag is set, or moves 10 units above its start otherwise. A
 * click while the habitat is idle stamps a start time and sets the hacker flag, which the next
 * Update acts on.
 */
using System;
using UnityEngine;

[Serializable]
public class botaoHacker : MonoBehaviour
{
	/// <summary>
	/// Picks which habitat's keys are read and written; only 0, 1 and 2 are handled, so any other
	/// value leaves both Update and OnMouseDown doing nothing.
	/// </summary>
	public int habitatNUM;

	/// <summary>
	/// Resting y, captured in Start; Update writes it back while the habitat is idle and adds 10 to
	/// it while another unit is out.
	/// </summary>
	public float y;

	public float x;

	public virtual void Start()
	{
		// Has to run before the first Update, because Update treats these values as the resting
		// position and would otherwise use the field defaults.
		y = gameObject.transform.position.y;
		x = gameObject.transform.position.x;
	}

	public virtual void Update()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so a habitat with no saved flags counts
		// as idle. Alpha is only ever raised to 1 here; this class never lowers it.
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
			// Reached when habitat 0 has a unit out, but also whenever habitatNUM is not 0; this
			// inner check stops other habitats' buttons from being moved.
			if (habitatNUM == 0)
			{
				// The hacker is the one out, so the button parks at (-6.35, 1.09) and keeps its z.
				if (PlayerPrefs.GetInt("habitat0saiuHacker") == 1)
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
					// Another unit is out, so the button is lifted 10 units above its start (a
					// start y of -2 gives 8). x is restored as well, in case the parked branch
					// moved it earlier.
					Vector3 posicao = gameObject.transform.position;
					posicao.y = y + 10;
					gameObject.transform.position = posicao;
					posicao = gameObject.transform.position;
					posicao.x = x;
					gameObject.transform.position = posicao;
				}
			}
		}
		// Same three-way placement for habitat 1, which parks at (-3.59, -3.71).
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
				if (PlayerPrefs.GetInt("habitat1saiuHacker") == 1)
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
		// Same again for habitat 2, which parks at (-2.05, 1).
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
				if (PlayerPrefs.GetInt("habitat2saiuHacker") == 1)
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
	/// Unity calls this when the button's collider is clicked. The start time is stored as
	/// DateTime.Now.ToString(), so the text follows the current culture, and any later parse has to
	/// accept that format.
	/// </summary>
	public virtual void OnMouseDown()
	{
		if ((habitatNUM == 0) && (PlayerPrefs.GetInt("habitat0saiuMiner") == 0) && (PlayerPrefs.GetInt("habitat0saiuExplorer") == 0) && (PlayerPrefs.GetInt("habitat0saiuHacker") == 0))
		{
			PlayerPrefs.SetString("habitat0inicioHacker", DateTime.Now.ToString());
			// From the next frame, Update parks this button, and the habitat's miner button sees
			// its own flag at 0 and lifts itself.
			PlayerPrefs.SetInt("habitat0saiuHacker", 1);
		}
		// Habitats 1 and 2 also require ovoChocando at 0 and Ocupado at 1 before a hacker can
		// leave; habitat 0 checks only the three saiu flags.
		if ((habitatNUM == 1) && (PlayerPrefs.GetInt("habitat1ovoChocando") == 0) && (PlayerPrefs.GetInt("habitat1Ocupado") == 1) && (PlayerPrefs.GetInt("habitat1saiuMiner") == 0) && (PlayerPrefs.GetInt("habitat1saiuExplorer") == 0) && (PlayerPrefs.GetInt("habitat1saiuHacker") == 0))
		{
			PlayerPrefs.SetString("habitat1inicioHacker", DateTime.Now.ToString());
			PlayerPrefs.SetInt("habitat1saiuHacker", 1);
		}
		if ((habitatNUM == 2) && (PlayerPrefs.GetInt("habitat2ovoChocando") == 0) && (PlayerPrefs.GetInt("habitat2Ocupado") == 1) && (PlayerPrefs.GetInt("habitat2saiuMiner") == 0) && (PlayerPrefs.GetInt("habitat2saiuExplorer") == 0) && (PlayerPrefs.GetInt("habitat2saiuHacker") == 0))
		{
			PlayerPrefs.SetString("habitat2inicioHacker", DateTime.Now.ToString());
			PlayerPrefs.SetInt("habitat2saiuHacker", 1);
		}
	}
}
