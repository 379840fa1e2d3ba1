/*
 * A mission button that checks whether the active pet can take a mission and records the mission's
 * settings. Start loads the pet's name and level from PlayerPrefs into private fields, using the
 * slot chosen by main.digimonNum. OnMouseDown tests those fields and the gold key against the Req
 * fields. On success it writes the cost, rewards and scene under PlayerPrefs keys and spawns
 * menuConfirma. On failure it spawns avisoNaoTemRequirements.
 */
using System;
using UnityEngine;
[Serializable]
public class newPlayMission : UnityEngine.MonoBehaviour
{
    public int missaoNumero;
    public string missaoNomeNumero;
    public string ReqPet;
    public int ReqLevel;
    public int ReqGold;
    public int dataExp;
    public int darkData;
    public int levelUp;
    public int sceneMissao;
    /// <summary>
    /// Only set in Start. If main.digimonNum is not 0, 1 or 2, this stays null and level stays 0.
    /// </summary>
    private string digimon;
    private int level;
    public GameObject menuConfirma;
    public GameObject avisoNaoTemRequirements;
    public newPlayMission()
    {
    }
    public virtual void Start()
    {
        // Slot 0 uses the unsuffixed keys, and slots 1 and 2 append their number to the key name.
        if (main.digimonNum == 0) 
        {
            this.digimon = UnityEngine.PlayerPrefs.GetString("nome");
            this.level = UnityEngine.PlayerPrefs.GetInt("level");
        }
        if (main.digimonNum == 1) 
        {
            this.digimon = UnityEngine.PlayerPrefs.GetString("nome1");
            this.level = UnityEngine.PlayerPrefs.GetInt("level1");
        }
        if (main.digimonNum == 2) 
        {
            this.digimon = UnityEngine.PlayerPrefs.GetString("nome2");
            this.level = UnityEngine.PlayerPrefs.GetInt("level2");
        }
    }
    public virtual void Update()
    {
    }
    /// <summary>
    /// An empty ReqPet accepts any pet. The level must be at least ReqLevel,
    /// and gold in "dinheiro" must be at least ReqGold.
    /// </summary>
    public virtual bool atendeTodosRequesitos()
    {
        // The pet name must match ReqPet exactly, as a case-sensitive string equality. For
        // example, a level 5 pet with 100 in "dinheiro", facing ReqLevel 5 and ReqGold 150, passes
        // the level test but fails on gold, so this returns false.
        return !(this.digimon != this.ReqPet && this.ReqPet != string.Empty || this.level < this.ReqLevel || UnityEngine.PlayerPrefs.GetInt("dinheiro") < this.ReqGold) ? true : false;
    }
    public virtual void OnMouseDown()
    {
        if (this.atendeTodosRequesitos()) 
        {
            // The click sound plays only when "Som" is exactly 1.
            if (UnityEngine.PlayerPrefs.GetInt("Som") == 1) this.audio.Play();
            UnityEngine.Debug.Log("Entrou na Missão");
            UnityEngine.PlayerPrefs.SetString("missaoEscolhida", this.missaoNomeNumero);
            // Only the cost is recorded here; no gold is taken from "dinheiro" in this method.
            UnityEngine.PlayerPrefs.SetInt("custoMissao", this.ReqGold);
            UnityEngine.PlayerPrefs.SetInt("premioLevel", this.levelUp);
            UnityEngine.PlayerPrefs.SetInt("premioExp", this.dataExp);
            UnityEngine.PlayerPrefs.SetInt("premioDarkData", this.darkData);
            UnityEngine.PlayerPrefs.SetInt("missaoNumero", this.missaoNumero);
            UnityEngine.PlayerPrefs.SetInt("sceneMissaoEscolhida", this.sceneMissao);
            UnityEngine.Object.Instantiate(this.menuConfirma, new Vector3(1.53f, 0.04f, -4.24f), UnityEngine.Quaternion.identity);
            // These flags are written after Instantiate, so the new menu's Awake runs before they
            // change, while its Start runs after.
            UnityEngine.PlayerPrefs.SetInt("ehMissao", 1);
            UnityEngine.PlayerPrefs.SetInt("missaoFalhou", 0);
        }
         else 
        {
            UnityEngine.Debug.Log("Você nao tem requesitos para a missão");
            UnityEngine.Object.Instantiate(this.avisoNaoTemRequirements, new Vector3(0, 0, -5), UnityEngine.Quaternion.identity);
        }
    }
    public virtual void Main()
    {
    }
}
