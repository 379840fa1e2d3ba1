/*
 * Hatching an orange egg into a pen habitat. On click, when "ovoOrange" is above zero, the slot in
 * mainPen.habitatEscolhido (1 or 2) gets a new baby pet named "Gomamonbebe" with attribute "gelo"
 * under keys suffixed with the slot number. The egg timer and colour are started in Habitat1 or
 * Habitat2, and the camera moves to y 0. Afterwards one egg is deducted and main.recalculaItens
 * restarts. That deduction happens whenever the count check passes, even if neither slot matched.
 */
using System;
using UnityEngine;
[Serializable]
public class novoOvoOrange : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Only its y position is changed, being set to 0 once an egg is placed.
    /// </summary>
    public GameObject Camera;
    public novoOvoOrange()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void FixedUpdate()
    {
    }
    public virtual void OnMouseDown()
    {
        if (UnityEngine.PlayerPrefs.GetInt("ovoOrange") > 0) 
        {
            // Slot 1 keys end in 1. Two-part names such as "tiro11" and "tiro21" are the tiro1 and
            // tiro2 entries for slot 1.
            if (mainPen.habitatEscolhido == 1) 
            {
                UnityEngine.PlayerPrefs.SetInt("dna1", 0);
                UnityEngine.PlayerPrefs.SetInt("possuiMedalhas1", 0);
                UnityEngine.PlayerPrefs.SetString("nome1", "Gomamonbebe");
                UnityEngine.PlayerPrefs.SetFloat("fome1", 10);
                UnityEngine.PlayerPrefs.SetFloat("coco1", 1);
                UnityEngine.PlayerPrefs.SetFloat("alegria1", 50);
                UnityEngine.PlayerPrefs.SetFloat("sono1", 1);
                UnityEngine.PlayerPrefs.SetFloat("vida1", 100);
                UnityEngine.PlayerPrefs.SetInt("idade1", 1);
                UnityEngine.PlayerPrefs.SetString("estagio1", "bebe");
                UnityEngine.PlayerPrefs.SetInt("power1", 1);
                UnityEngine.PlayerPrefs.SetInt("speed1", 1);
                UnityEngine.PlayerPrefs.SetInt("acc1", 1);
                UnityEngine.PlayerPrefs.SetInt("stamina1", 1);
                UnityEngine.PlayerPrefs.SetInt("hp1", 10);
                UnityEngine.PlayerPrefs.SetInt("level1", 1);
                UnityEngine.PlayerPrefs.SetInt("TRpoints1", 0);
                UnityEngine.PlayerPrefs.SetString("atributo1", "gelo");
                UnityEngine.PlayerPrefs.SetInt("bmGauge1", 0);
                UnityEngine.PlayerPrefs.SetString("tiro11", "normal");
                UnityEngine.PlayerPrefs.SetString("tiro21", "e.triplo");
                UnityEngine.PlayerPrefs.SetInt("habitat1Ocupado", 1);
                // Resetting the choice before the slot 2 test makes that test fail, so only one
                // habitat is written per click.
                mainPen.habitatEscolhido = 0;
                int b = 0;
                Vector3 i = this.Camera.transform.position;
                i.y = b;
                this.Camera.transform.position = i;
                UnityEngine.PlayerPrefs.SetInt("habitat1ovoChocando", 1);
                // The time round-trips through ToString and DateTime.Parse with the current
                // culture. Habitat1.tempoInicial keeps the same second-precision value later
                // reloads will read, without fractions of a second.
                UnityEngine.PlayerPrefs.SetString("habitat1ovoTempo", System.DateTime.Now.ToString());
                Habitat1.tempoInicial = System.DateTime.Parse(UnityEngine.PlayerPrefs.GetString("habitat1ovoTempo"));
                // The static colour serves the current session, while "corOvoHab1" keeps the same
                // value for later loads.
                Habitat1.corOvo = "laranja";
                UnityEngine.PlayerPrefs.SetString("corOvoHab1", "laranja");
                UnityEngine.PlayerPrefs.SetInt("minerJob1", 1);
                UnityEngine.PlayerPrefs.SetInt("explorerJob1", 1);
                UnityEngine.PlayerPrefs.SetInt("hackerJob1", 1);
                UnityEngine.PlayerPrefs.SetString("specialSkill1", "bolhas");
            }
            // This has the same writes as slot 1 with suffix 2 and Habitat2. It runs only if the
            // choice was 2 to begin with.
            if (mainPen.habitatEscolhido == 2) 
            {
                UnityEngine.PlayerPrefs.SetInt("dna2", 0);
                UnityEngine.PlayerPrefs.SetInt("possuiMedalhas2", 0);
                UnityEngine.PlayerPrefs.SetString("nome2", "Gomamonbebe");
                UnityEngine.PlayerPrefs.SetFloat("fome2", 10);
                UnityEngine.PlayerPrefs.SetFloat("coco2", 1);
                UnityEngine.PlayerPrefs.SetFloat("alegria2", 50);
                UnityEngine.PlayerPrefs.SetFloat("sono2", 1);
                UnityEngine.PlayerPrefs.SetFloat("vida2", 100);
                UnityEngine.PlayerPrefs.SetInt("idade2", 1);
                UnityEngine.PlayerPrefs.SetString("estagio2", "bebe");
                UnityEngine.PlayerPrefs.SetInt("power2", 1);
                UnityEngine.PlayerPrefs.SetInt("speed2", 1);
                UnityEngine.PlayerPrefs.SetInt("acc2", 1);
                UnityEngine.PlayerPrefs.SetInt("stamina2", 1);
                UnityEngine.PlayerPrefs.SetInt("bmGauge2", 0);
                UnityEngine.PlayerPrefs.SetInt("hp2", 10);
                UnityEngine.PlayerPrefs.SetInt("level2", 1);
                UnityEngine.PlayerPrefs.SetInt("TRpoints2", 0);
                UnityEngine.PlayerPrefs.SetString("atributo2", "gelo");
                UnityEngine.PlayerPrefs.SetString("tiro12", "normal");
                UnityEngine.PlayerPrefs.SetString("tiro22", "e.triplo");
                UnityEngine.PlayerPrefs.SetInt("habitat2Ocupado", 1);
                // After either block runs, mainPen.habitatEscolhido is left at 0.
                mainPen.habitatEscolhido = 0;
                int k = 0;
                Vector3 t = this.Camera.transform.position;
                t.y = k;
                this.Camera.transform.position = t;
                UnityEngine.PlayerPrefs.SetInt("habitat2ovoChocando", 1);
                UnityEngine.PlayerPrefs.SetString("habitat2ovoTempo", System.DateTime.Now.ToString());
                // As with slot 1, the timer start is the parsed saved string, so it is accurate to
                // whole seconds only.
                Habitat2.tempoInicial = System.DateTime.Parse(UnityEngine.PlayerPrefs.GetString("habitat2ovoTempo"));
                Habitat2.corOvo = "laranja";
                UnityEngine.PlayerPrefs.SetString("corOvoHab2", "laranja");
                UnityEngine.PlayerPrefs.SetInt("minerJob2", 1);
                UnityEngine.PlayerPrefs.SetInt("explorerJob2", 1);
                UnityEngine.PlayerPrefs.SetInt("hackerJob2", 1);
                UnityEngine.PlayerPrefs.SetString("specialSkill2", "bolhas");
            }
            // The egg key is passed to main.adicaoInt with -1. Since the coroutine belongs to this
            // component, destroying or disabling the object stops it early.
            main.adicaoInt("ovoOrange", -1);
            this.StartCoroutine(main.recalculaItens());
        }
    }
    public virtual void Main()
    {
    }
}
