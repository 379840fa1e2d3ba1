/*
 * Every fixed step, reads the saved theme name for the current main.digimonNum slot from
 * PlayerPrefs and shows the matching sprite from temas on temaAtual. Slot 0 reads "temaHab", and
 * slots 1 and 2 read "temaHab1" and "temaHab2"; any other digimonNum changes nothing. When
 * mainStage is set, this object's own sprite is hidden whenever the default theme is shown.
 */
using System;
using UnityEngine;

[System.Serializable]
public class mapaPrincipal : MonoBehaviour
{
    public GameObject temaAtual;
    /// <summary>
    /// Indexed 0 to 7 as default, Tfloresta, Tvulcao, TfundoDoMar, Tneve, TtoyTown, Tceu and Tgold,
    /// so it needs at least eight entries.
    /// </summary>
    public Sprite[] temas;
    /// <summary>
    /// When true, this object's own SpriteRenderer is turned off whenever temaAtual ends up on
    /// temas[0].
    /// </summary>
    public bool mainStage;
    
	public virtual void Start()
	{
		
	}
    
	     
	/// <summary>
	/// The lookup is redone every fixed step, so a theme saved to PlayerPrefs elsewhere shows on
	/// the next step with no reload.
	/// </summary>
	public virtual void FixedUpdate()
	{
		// The three digimonNum blocks are identical except for the PlayerPrefs key they read.
		if (main.digimonNum == 0)
		{
			// Names are compared case-sensitively with ==, and "normal" maps to the default
			// sprite.
			if (PlayerPrefs.GetString("temaHab") == "normal")
			{
				// GetComponent is looked up again in every branch. If temaAtual has no
				// SpriteRenderer, the cast gives null and the assignment throws.
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[0];
			}
			else if (PlayerPrefs.GetString("temaHab") == string.Empty)
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[0];
			}
			else if (PlayerPrefs.GetString("temaHab") == "Tfloresta")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[1];
			}
			else if (PlayerPrefs.GetString("temaHab") == "Tvulcao")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[2];
			}
			else if (PlayerPrefs.GetString("temaHab") == "TfundoDoMar")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[3];
			}
			else if (PlayerPrefs.GetString("temaHab") == "Tneve")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[4];
			}
			else if (PlayerPrefs.GetString("temaHab") == "TtoyTown")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[5];
			}
			else if (PlayerPrefs.GetString("temaHab") == "Tceu")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[6];
			}
			else if (PlayerPrefs.GetString("temaHab") == "Tgold")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[7];
			}
			else
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[0];
			}
			
			// This compares against the sprite just assigned, so it is true when a default branch
			// above was taken, or when another temas entry holds the same sprite as temas[0].
			if (mainStage)
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				
				if (temaRenderer.sprite == temas[0])
				{
					// The renderer is only disabled here and never re-enabled in this class, so it
					// stays hidden even if a later step picks another theme.
					var proprioRenderer = (GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
					proprioRenderer.enabled = false;
				}
			}
		}
        
		// Slot 1 uses the same mapping, read from "temaHab1".
		if (main.digimonNum == 1)
		{
			if (PlayerPrefs.GetString("temaHab1") == "normal")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[0];
			}
			else if (PlayerPrefs.GetString("temaHab1") == string.Empty)
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[0];
			}
			else if (PlayerPrefs.GetString("temaHab1") == "Tfloresta")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[1];
			}
			else if (PlayerPrefs.GetString("temaHab1") == "Tvulcao")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[2];
			}
			else if (PlayerPrefs.GetString("temaHab1") == "TfundoDoMar")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[3];
			}
			else if (PlayerPrefs.GetString("temaHab1") == "Tneve")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[4];
			}
			else if (PlayerPrefs.GetString("temaHab1") == "TtoyTown")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[5];
			}
			else if (PlayerPrefs.GetString("temaHab1") == "Tceu")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[6];
			}
			else if (PlayerPrefs.GetString("temaHab1") == "Tgold")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[7];
			}
			else
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[0];
			}
			
			// This is the same default-theme check as slot 0, and it hides this renderer whichever
			// slot triggered it.
			if (mainStage)
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				
				if (temaRenderer.sprite == temas[0])
				{
					var proprioRenderer = (GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
					proprioRenderer.enabled = false;
				}
			}
		}
        
		// Slot 2 reads "temaHab2". Values of digimonNum other than 0, 1 or 2 match no block and
		// leave temaAtual as it was.
		if (main.digimonNum == 2)
		{
			if (PlayerPrefs.GetString("temaHab2") == "normal")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[0];
			}
			else if (PlayerPrefs.GetString("temaHab2") == string.Empty)
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[0];
			}
			else if (PlayerPrefs.GetString("temaHab2") == "Tfloresta")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[1];
			}
			else if (PlayerPrefs.GetString("temaHab2") == "Tvulcao")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[2];
			}
			else if (PlayerPrefs.GetString("temaHab2") == "TfundoDoMar")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[3];
			}
			else if (PlayerPrefs.GetString("temaHab2") == "Tneve")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[4];
			}
			else if (PlayerPrefs.GetString("temaHab2") == "TtoyTown")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[5];
			}
			else if (PlayerPrefs.GetString("temaHab2") == "Tceu")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[6];
			}
			else if (PlayerPrefs.GetString("temaHab2") == "Tgold")
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[7];
			}
			else
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				temaRenderer.sprite = temas[0];
			}
			
			if (mainStage)
			{
				var temaRenderer = (temaAtual.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
				
				// This is slot 2's copy of the hiding rule; temaRenderer is fetched again here
				// rather than reused from the branch above.
				if (temaRenderer.sprite == temas[0])
				{
					var proprioRenderer = (GetComponent(typeof(SpriteRenderer)) as SpriteRenderer);
					proprioRenderer.enabled = false;
				}
			}
		}
	}
}
