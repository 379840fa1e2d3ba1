/*
 * Sets the habitat background sprite for the active digimon. Each physics step, main.digimonNum
 * picks a PlayerPrefs key, and that key's theme name picks an entry of temas. swapDigi sets
 * digimonNum to 0, 2 or 1 for slots 1, 2 and 3, so a swap changes the background within one step.
 * A digimonNum outside 0 to 2 leaves the sprite unchanged.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class themaAtual : MonoBehaviour
{
    public GameObject temaAtual;
    /// <summary>
    /// Indexed up to 7, so it needs at least eight sprites. Index 0 is the fallback theme.
    /// </summary>
    public Sprite[] temas;

    public virtual void Start()
    {
    }

    /// <summary>
    /// Reading PlayerPrefs every step means a theme saved elsewhere shows up on the next step
    /// without any notification.
    /// </summary>
    public virtual void FixedUpdate()
    {
        // digimonNum 0 reads the unsuffixed key "temaHab".
        if (main.digimonNum == 0)
        {
            // Each known name maps to a fixed index; for example "Tvulcao" gives temas[2] and
            // "Tgold" gives temas[7]. "normal", empty, or any unlisted name gives temas[0].
            if (PlayerPrefs.GetString("temaHab") == "normal")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[0];
            else if (PlayerPrefs.GetString("temaHab") == string.Empty)
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[0];
            else if (PlayerPrefs.GetString("temaHab") == "Tfloresta")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[1];
            else if (PlayerPrefs.GetString("temaHab") == "Tvulcao")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[2];
            else if (PlayerPrefs.GetString("temaHab") == "TfundoDoMar")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[3];
            else if (PlayerPrefs.GetString("temaHab") == "Tneve")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[4];
            else if (PlayerPrefs.GetString("temaHab") == "TtoyTown")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[5];
            else if (PlayerPrefs.GetString("temaHab") == "Tceu")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[6];
            else if (PlayerPrefs.GetString("temaHab") == "Tgold")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[7];
            else
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[0];
        }
        // digimonNum 1 reads "temaHab1". In swapDigi this matches slot 3, whose availability
        // follows habitat 1.
        if (main.digimonNum == 1)
        {
            // Same name-to-index table as the unsuffixed key.
            if (PlayerPrefs.GetString("temaHab1") == "normal")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[0];
            else if (PlayerPrefs.GetString("temaHab1") == string.Empty)
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[0];
            else if (PlayerPrefs.GetString("temaHab1") == "Tfloresta")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[1];
            else if (PlayerPrefs.GetString("temaHab1") == "Tvulcao")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[2];
            else if (PlayerPrefs.GetString("temaHab1") == "TfundoDoMar")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[3];
            else if (PlayerPrefs.GetString("temaHab1") == "Tneve")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[4];
            else if (PlayerPrefs.GetString("temaHab1") == "TtoyTown")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[5];
            else if (PlayerPrefs.GetString("temaHab1") == "Tceu")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[6];
            else if (PlayerPrefs.GetString("temaHab1") == "Tgold")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[7];
            else
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[0];
        }
        // digimonNum 2 reads "temaHab2", which matches slot 2 and habitat 2.
        if (main.digimonNum == 2)
        {
            // Same name-to-index table; an unknown name still falls back to temas[0].
            if (PlayerPrefs.GetString("temaHab2") == "normal")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[0];
            else if (PlayerPrefs.GetString("temaHab2") == string.Empty)
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[0];
            else if (PlayerPrefs.GetString("temaHab2") == "Tfloresta")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[1];
            else if (PlayerPrefs.GetString("temaHab2") == "Tvulcao")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[2];
            else if (PlayerPrefs.GetString("temaHab2") == "TfundoDoMar")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[3];
            else if (PlayerPrefs.GetString("temaHab2") == "Tneve")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[4];
            else if (PlayerPrefs.GetString("temaHab2") == "TtoyTown")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[5];
            else if (PlayerPrefs.GetString("temaHab2") == "Tceu")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[6];
            else if (PlayerPrefs.GetString("temaHab2") == "Tgold")
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[7];
            else
                ((SpriteRenderer)this.temaAtual.gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.temas[0];
        }
    }

    public virtual void Main()
    {
    }
}
