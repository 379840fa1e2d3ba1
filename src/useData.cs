/*
 * Applies a chip to the active slot's burst-mode gauge on click. Start loads level, dna, gauge,
 * nome and stage for the slot in main.digimonNum, and the object removes itself each physics step
 * unless that slot is level 90 or more at stage mega. A click rolls 0–99 against dna, sizes the
 * change from compatibilidade's rating of nome against nomeData, clamps the gauge to 0–100, saves
 * it under the slot's key, shows a notice and destroys pai.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class useData : MonoBehaviour
{
    public GameObject avisoQueUpou;

    public GameObject pai;

    private int level;

    private int dna;

    private int bmGauge;

    public string nomeData;

    private int sorteio;

    private string nome;

    private string stagio;

    private string fator;

    /// <summary>
    /// adicionar is a field, not a local: the redraw loops below only run while it is still 0, as
    /// on a fresh instance.
    /// </summary>
    private int adicionar;

    private string textoAviso;

    private GameObject clone;

    /// <summary>
    /// When set, any click ends with the gauge at 100 whatever the roll.
    /// </summary>
    public bool hackAumentaTudo;

    public void Start()
    {
        verificaLevel();
    }

    public void FixedUpdate()
    {
        // Start runs before the first FixedUpdate, so level and stagio are loaded by now; a slot
        // outside 0–2 leaves stagio null and level 0, so the object is destroyed.
        if (level < 90 || !(stagio == "mega"))
            UnityEngine.Object.Destroy(gameObject);
    }

    public void OnMouseDown()
    {
        // Int Range excludes the max, so sorteio is 0–99 and dna works as a percent: dna 30
        // succeeds on the 30 values 0–29, and dna 100 or more always succeeds.
        sorteio = UnityEngine.Random.Range(0, 100);
        fator = compatibilidade();
        Debug.Log(dna);
        Debug.Log(fator);
        if (sorteio < dna)
        {
            // On success bom gives 2–6, ruim gives 1 because Range(1, 2) has only 1 below its max,
            // and medio gives 2 or 3.
            if (fator == "bom")
                adicionar = UnityEngine.Random.Range(2, 7);
            if (fator == "ruim")
                while (adicionar == 0)
                    adicionar = UnityEngine.Random.Range(1, 2);
            if (fator == "medio")
                while (adicionar == 0)
                    adicionar = UnityEngine.Random.Range(2, 4);
            Debug.Log("sucesso BM");
        }
        else
        {
            // On failure bom draws -2 to 3 with 0 rejected, so it can still add up to 3; ruim
            // loses 1 to 15 and medio moves between -4 and 3.
            if (fator == "bom")
                while (adicionar == 0)
                    adicionar = UnityEngine.Random.Range(-2, 4);
            if (fator == "ruim")
                while (adicionar == 0)
                    adicionar = UnityEngine.Random.Range(-15, 0);
            if (fator == "medio")
                while (adicionar == 0)
                    adicionar = UnityEngine.Random.Range(-4, 4);
            Debug.Log("falha BM");
        }
        // Passes -1 for the chip's key to main.adicaoInt before the gauge is saved.
        main.adicaoInt(nomeData, -1);
        // Clamped after adding: 98 plus 6 gives 104 and is stored as 100; 3 minus 15 gives -12 and
        // is stored as 0.
        bmGauge += adicionar;
        if (bmGauge > 100 || hackAumentaTudo)
            bmGauge = 100;
        if (bmGauge < 0)
            bmGauge = 0;
        // Slot 0 uses the bare key and slots 1 and 2 a numeric suffix, matching verificaLevel's
        // reads; any other digimonNum saves nothing.
        if (main.digimonNum == 0)
            PlayerPrefs.SetInt("bmGauge", bmGauge);
        if (main.digimonNum == 1)
            PlayerPrefs.SetInt("bmGauge1", bmGauge);
        if (main.digimonNum == 2)
            PlayerPrefs.SetInt("bmGauge2", bmGauge);
        // The message is picked by the sign of adicionar, not by the roll, so a failed bom roll
        // that drew 3 shows the increase text.
        textoAviso = ((adicionar <= 0)
            ? RuntimeServices.op_Addition("FAIL! Pet Burst Mode % decreased by: ", adicionar.ToString())
            : RuntimeServices.op_Addition("SUCESS! Pet Burst Mode % increased by: +", adicionar.ToString()));
        // The notice clone receives the text through its passaString component before pai is
        // destroyed.
        clone = (GameObject)UnityEngine.Object.Instantiate(avisoQueUpou);
        clone.gameObject.GetComponent<passaString>().texto = textoAviso;
        UnityEngine.Object.Destroy(pai);
    }

    /// <summary>
    /// Loads five values for the slot in main.digimonNum, each from a key that is bare for slot 0
    /// and suffixed 1 or 2 otherwise; for a slot outside 0–2 the fields keep their defaults.
    /// </summary>
    public void verificaLevel()
    {
        if (main.digimonNum == 0)
            level = PlayerPrefs.GetInt("level");
        if (main.digimonNum == 1)
            level = PlayerPrefs.GetInt("level1");
        if (main.digimonNum == 2)
            level = PlayerPrefs.GetInt("level2");
        if (main.digimonNum == 0)
            dna = PlayerPrefs.GetInt("dna");
        if (main.digimonNum == 1)
            dna = PlayerPrefs.GetInt("dna1");
        if (main.digimonNum == 2)
            dna = PlayerPrefs.GetInt("dna2");
        if (main.digimonNum == 0)
            bmGauge = PlayerPrefs.GetInt("bmGauge");
        if (main.digimonNum == 1)
            bmGauge = PlayerPrefs.GetInt("bmGauge1");
        if (main.digimonNum == 2)
            bmGauge = PlayerPrefs.GetInt("bmGauge2");
        if (main.digimonNum == 0)
            nome = PlayerPrefs.GetString("nome");
        if (main.digimonNum == 1)
            nome = PlayerPrefs.GetString("nome1");
        if (main.digimonNum == 2)
            nome = PlayerPrefs.GetString("nome2");
        if (main.digimonNum == 0)
            stagio = PlayerPrefs.GetString("estagio");
        if (main.digimonNum == 1)
            stagio = PlayerPrefs.GetString("estagio1");
        if (main.digimonNum == 2)
            stagio = PlayerPrefs.GetString("estagio2");
    }

    /// <summary>
    /// Rates the pairing of nome and nomeData as bom, ruim or medio: each listed nome has its own
    /// table of chips, and any chip missing from that table, or any nome not listed, falls through
    /// to medio. For example, the first listed nome with aquaChip returns ruim.
    /// </summary>
    public string compatibilidade()
    {
        if (nome == "Metalgreymon")
        {
            if (nomeData == "dragonChip")
            {
                return "bom";
            }
            if (nomeData == "fireChip")
            {
                return "bom";
            }
            if (nomeData == "aquaChip")
            {
                return "ruim";
            }
            if (nomeData == "birdChip")
            {
                return "ruim";
            }
            if (nomeData == "evilChip")
            {
                return "ruim";
            }
        }
        if (nome == "Weregarurumon")
        {
            if (nomeData == "dragonChip")
            {
                return "ruim";
            }
            if (nomeData == "fireChip")
            {
                return "ruim";
            }
            if (nomeData == "aquaChip")
            {
                return "bom";
            }
            if (nomeData == "birdChip")
            {
                return "ruim";
            }
            if (nomeData == "beastChip")
            {
                return "bom";
            }
            if (nomeData == "machineChip")
            {
                return "bom";
            }
            if (nomeData == "plantChip")
            {
                return "ruim";
            }
        }
        if (nome == "Lilimon")
        {
            if (nomeData == "dragonChip")
            {
                return "ruim";
            }
            if (nomeData == "fireChip")
            {
                return "ruim";
            }
            if (nomeData == "birdChip")
            {
                return "ruim";
            }
            if (nomeData == "machineChip")
            {
                return "ruim";
            }
            if (nomeData == "plantChip")
            {
                return "bom";
            }
            if (nomeData == "evilChip")
            {
                return "ruim";
            }
        }
        if (nome == "Garudamon")
        {
            if (nomeData == "fireChip")
            {
                return "bom";
            }
            if (nomeData == "aquaChip")
            {
                return "ruim";
            }
            if (nomeData == "birdChip")
            {
                return "bom";
            }
            if (nomeData == "evilChip")
            {
                return "ruim";
            }
            if (nomeData == "machineChip")
            {
                return "ruim";
            }
        }
        if (nome == "Atlorkabuterimon")
        {
            if (nomeData == "dragonChip")
            {
                return "ruim";
            }
            if (nomeData == "fireChip")
            {
                return "ruim";
            }
            if (nomeData == "birdChip")
            {
                return "ruim";
            }
            if (nomeData == "machineChip")
            {
                return "bom";
            }
            if (nomeData == "plantChip")
            {
                return "bom";
            }
        }
        if (nome == "Rapidmon")
        {
            if (nomeData == "fireChip")
            {
                return "ruim";
            }
            if (nomeData == "birdChip")
            {
                return "ruim";
            }
            if (nomeData == "beastChip")
            {
                return "bom";
            }
            if (nomeData == "machineChip")
            {
                return "bom";
            }
            if (nomeData == "plantChip")
            {
                return "ruim";
            }
        }
        if (nome == "Flaremon")
        {
            if (nomeData == "fireChip")
            {
                return "bom";
            }
            if (nomeData == "aquaChip")
            {
                return "ruim";
            }
            if (nomeData == "birdChip")
            {
                return "ruim";
            }
            if (nomeData == "evilChip")
            {
                return "ruim";
            }
            if (nomeData == "beastChip")
            {
                return "bom";
            }
        }
        if (nome == "Zudomon")
        {
            if (nomeData == "dragonChip")
            {
                return "ruim";
            }
            if (nomeData == "fireChip")
            {
                return "ruim";
            }
            if (nomeData == "aquaChip")
            {
                return "bom";
            }
            if (nomeData == "birdChip")
            {
                return "ruim";
            }
            if (nomeData == "beastChip")
            {
                return "bom";
            }
            if (nomeData == "machineChip")
            {
                return "bom";
            }
            if (nomeData == "plantChip")
            {
                return "ruim";
            }
        }
        if (nome == "Megagaogamon")
        {
            if (nomeData == "fireChip")
            {
                return "ruim";
            }
            if (nomeData == "birdChip")
            {
                return "ruim";
            }
            if (nomeData == "beastChip")
            {
                return "bom";
            }
            if (nomeData == "machineChip")
            {
                return "bom";
            }
            if (nomeData == "plantChip")
            {
                return "ruim";
            }
            if (nomeData == "aquaChip")
            {
                return "bom";
            }
        }
        // Reached by every pair not returned above, including a nome left null when digimonNum is
        // outside 0–2.
        return "medio";
    }

    public void Main()
    {
    }
}
