/*
 * Sends the player to a scene chosen by the active slot's level and nome. Start reads both with
 * bare keys for slot 0 and suffixed keys for slots 1 and 2, and a click looks them up in a fixed
 * table of levels and scene indexes.
 */
using System;
using UnityEngine;

[Serializable]
public class vaiPraMissao : MonoBehaviour
{
    public int i;

    public int level;

    public string nome;

    public void Awake()
    {
    }

    public void Start()
    {
        // A digimonNum outside 0–2 leaves level 0 and nome null, which matches no entry on click.
        if (main.digimonNum == 0)
        {
            level = PlayerPrefs.GetInt("level");
            nome = PlayerPrefs.GetString("nome");
        }
        if (main.digimonNum == 1)
        {
            level = PlayerPrefs.GetInt("level1");
            nome = PlayerPrefs.GetString("nome1");
        }
        if (main.digimonNum == 2)
        {
            level = PlayerPrefs.GetInt("level2");
            nome = PlayerPrefs.GetString("nome2");
        }
    }

    public void OnMouseDown()
    {
        // Only exact levels count, so level 30 loads nothing. Level 25 needs one specific nome and
        // level 80 picks its scene by nome; since every test differs in level or name, at most one
        // branch fires.
        if (level == 10)
            Application.LoadLevel(84);
        if (level == 17)
            Application.LoadLevel(85);
        if (level == 23)
            Application.LoadLevel(86);
        if (level == 25 && nome == "Agumon")
            Application.LoadLevel(87);
        if (level == 28)
            Application.LoadLevel(88);
        if (level == 35)
            Application.LoadLevel(89);
        if (level == 40)
            Application.LoadLevel(90);
        if (level == 45)
            Application.LoadLevel(91);
        if (level == 50)
            Application.LoadLevel(92);
        if (level == 73)
            Application.LoadLevel(93);
        if (level == 80 && nome == "Weregarurumon")
            Application.LoadLevel(94);
        if (level == 80 && nome == "Zudomon")
            Application.LoadLevel(100);
        if (level == 80 && nome == "Garudamon")
            Application.LoadLevel(102);
        if (level == 80 && nome == "Atlorkabuterimon")
            Application.LoadLevel(104);
        if (level == 80 && nome == "Holyangemon")
            Application.LoadLevel(106);
        if (level == 80 && nome == "Angewomon")
            Application.LoadLevel(109);
        if (level == 80 && nome == "Lilimon")
            Application.LoadLevel(110);
    }

    public void Main()
    {
    }
}
