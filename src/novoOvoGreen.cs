/*
 * Hatches a green egg into habitat slot 1 or 2 on click, in the same steps as the blue egg
 * handler. The creature is named Yuramon, with the terra attribute and the colour verde, and the
 * egg is spent from the ovoGreen count. The slot comes from mainPen.habitatEscolhido, and the
 * stats go to PlayerPrefs keys suffixed with the slot number. The static Habitat1 or Habitat2
 * fields receive the start time and colour, and the camera moves to y = 0.
 */
using UnityEngine;

[System.Serializable]
public class novoOvoGreen : MonoBehaviour
{
    /// <summary>
    /// Only its y position is changed, to 0, after a slot is filled.
    /// </summary>
    public GameObject Camera;

    public void Start()
    {
    }

    public void FixedUpdate()
    {
    }

    public void OnMouseDown()
    {
        // A missing ovoGreen key reads as 0, so the click does nothing until at least one green
        // egg is stored.
        if ((PlayerPrefs.GetInt("ovoGreen") > 0))
        {
            // Slot 1 writes fome1, alegria1 and the rest. Stats start at 1, except fome 10, hp 10,
            // alegria 50 and vida 100, plus dna, medals, bmGauge and TRpoints at 0.
            if (mainPen.habitatEscolhido == 1)
            {
                PlayerPrefs.SetInt("dna1", 0);
                PlayerPrefs.SetInt("possuiMedalhas1", 0);
                PlayerPrefs.SetString("nome1", "Yuramon");
                PlayerPrefs.SetFloat("fome1", 10);
                PlayerPrefs.SetFloat("coco1", 1);
                PlayerPrefs.SetFloat("alegria1", 50);
                PlayerPrefs.SetFloat("sono1", 1);
                PlayerPrefs.SetFloat("vida1", 100);
                PlayerPrefs.SetInt("idade1", 1);
                PlayerPrefs.SetString("estagio1", "bebe");
                PlayerPrefs.SetInt("power1", 1);
                PlayerPrefs.SetInt("speed1", 1);
                PlayerPrefs.SetInt("acc1", 1);
                PlayerPrefs.SetInt("stamina1", 1);
                PlayerPrefs.SetInt("hp1", 10);
                PlayerPrefs.SetInt("bmGauge1", 0);
                PlayerPrefs.SetInt("level1", 1);
                PlayerPrefs.SetInt("TRpoints1", 0);
                PlayerPrefs.SetString("atributo1", "terra");
                PlayerPrefs.SetString("tiro11", "normal");
                PlayerPrefs.SetString("tiro21", "e.triplo");
                PlayerPrefs.SetInt("habitat1Ocupado", 1);
                // Zeroing the choice before the slot 2 test keeps one click from writing both
                // slots.
                mainPen.habitatEscolhido = 0;
                int _ = 0; var _1
                    = Camera.transform.position; _1.y = _; Camera.transform.position= (_1);
                PlayerPrefs.SetInt("habitat1ovoChocando", 1);
                // Saved as a culture-formatted string; the static start time is the immediate
                // parse of that same string, so the two agree.
                PlayerPrefs.SetString("habitat1ovoTempo", System.DateTime.Now.ToString());
                Habitat1.tempoInicial = System.DateTime.Parse(PlayerPrefs.GetString("habitat1ovoTempo"));
                Habitat1.corOvo = "verde";
                PlayerPrefs.SetString("corOvoHab1", "verde");
                PlayerPrefs.SetInt("minerJob1", 1);
                PlayerPrefs.SetInt("explorerJob1", 1);
                PlayerPrefs.SetInt("hackerJob1", 1);
                PlayerPrefs.SetString("specialSkill1", "bolhas");
            }
            // Same writes as slot 1, with the suffix 2 and the Habitat2 statics.
            if (mainPen.habitatEscolhido == 2)
            {
                PlayerPrefs.SetInt("dna2", 0);
                PlayerPrefs.SetInt("possuiMedalhas2", 0);
                PlayerPrefs.SetString("nome2", "Yuramon");
                PlayerPrefs.SetFloat("fome2", 10);
                PlayerPrefs.SetFloat("coco2", 1);
                PlayerPrefs.SetFloat("alegria2", 50);
                PlayerPrefs.SetFloat("sono2", 1);
                PlayerPrefs.SetFloat("vida2", 100);
                PlayerPrefs.SetInt("idade2", 1);
                PlayerPrefs.SetString("estagio2", "bebe");
                PlayerPrefs.SetInt("bmGauge2", 0);
                PlayerPrefs.SetInt("power2", 1);
                PlayerPrefs.SetInt("speed2", 1);
                PlayerPrefs.SetInt("acc2", 1);
                PlayerPrefs.SetInt("stamina2", 1);
                PlayerPrefs.SetInt("hp2", 10);
                PlayerPrefs.SetInt("level2", 1);
                PlayerPrefs.SetInt("TRpoints2", 0);
                PlayerPrefs.SetString("atributo2", "terra");
                PlayerPrefs.SetString("tiro12", "normal");
                PlayerPrefs.SetString("tiro22", "e.triplo");
                PlayerPrefs.SetInt("habitat2Ocupado", 1);
                mainPen.habitatEscolhido = 0;
                int _2 = 0; var _3
                    = Camera.transform.position; _3.y = _2; Camera.transform.position= (_3);
                PlayerPrefs.SetInt("habitat2ovoChocando", 1);
                PlayerPrefs.SetString("habitat2ovoTempo", System.DateTime.Now.ToString());
                Habitat2.tempoInicial = System.DateTime.Parse(PlayerPrefs.GetString("habitat2ovoTempo"));
                Habitat2.corOvo = "verde";
                PlayerPrefs.SetString("corOvoHab2", "verde");
                PlayerPrefs.SetInt("minerJob2", 1);
                PlayerPrefs.SetInt("explorerJob2", 1);
                PlayerPrefs.SetInt("hackerJob2", 1);
                PlayerPrefs.SetString("specialSkill2", "bolhas");
            }
            // Reached whenever ovoGreen is positive, including when habitatEscolhido matched
            // neither slot.
            main.adicaoInt("ovoGreen", -1);
            StartCoroutine(main.recalculaItens());
        }
    }
}
