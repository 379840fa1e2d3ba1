/*
 * Shows the active slot's DNA count through the sibling numeroAutomatico. Start reads "dna" and
 * "possuiMedalhas", using the slot suffix from main.digimonNum, and sets the display once. While
 * previsualicaoDNA is true, FixedUpdate keeps replacing the shown value with the count plus the
 * medal bonus.
 */
using System;
using UnityEngine;
[Serializable]
public class numeroDNA : UnityEngine.MonoBehaviour
{
    public int num;
    public int currentMedal;
    public int aux;
    public bool previsualicaoDNA;
    public numeroDNA()
    {
    }
    public virtual void Start()
    {
        if (main.digimonNum == 0) 
        {
            this.num = UnityEngine.PlayerPrefs.GetInt("dna");
            this.currentMedal = UnityEngine.PlayerPrefs.GetInt("possuiMedalhas");
        }
        if (main.digimonNum == 1) 
        {
            this.num = UnityEngine.PlayerPrefs.GetInt("dna1");
            this.currentMedal = UnityEngine.PlayerPrefs.GetInt("possuiMedalhas1");
        }
        if (main.digimonNum == 2) 
        {
            this.num = UnityEngine.PlayerPrefs.GetInt("dna2");
            this.currentMedal = UnityEngine.PlayerPrefs.GetInt("possuiMedalhas2");
        }
        ((numeroAutomatico)this.gameObject.GetComponent(typeof(numeroAutomatico))).numero = this.num;
        // Bonus from medals, in integer division by 5: 12 medals give 2, so with 7 DNA the preview
        // shows 9. Fewer than 5 medals give 0.
        this.aux = this.currentMedal / 5;
    }
    public virtual void FixedUpdate()
    {
        if (this.previsualicaoDNA) ((numeroAutomatico)this.gameObject.GetComponent(typeof(numeroAutomatico))).numero = this.num + this.aux;
    }
    public virtual void Main()
    {
    }
}
