/*
 * Shows mainB.combo through the sibling numeroAutomatico, resetting it to 1 on Start. At a combo
 * of 4 or more it spawns comboMaster at the "Digimon" object and destroys comboPai.
 */
using System;
using UnityEngine;
[Serializable]
public class numeroCombo : UnityEngine.MonoBehaviour
{
    public GameObject comboMaster;
    public GameObject digimon;
    public GameObject comboPai;
    public bool flag;
    public numeroCombo()
    {
    }
    public virtual void Start()
    {
        this.digimon = GameObject.Find("Digimon");
        mainB.combo = 1;
        this.flag = true;
    }
    public virtual void FixedUpdate()
    {
        ((numeroAutomatico)this.gameObject.GetComponent(typeof(numeroAutomatico))).numero = mainB.combo;
        // flag ensures a single spawn even if this object survives comboPai's destruction until
        // the end of the frame.
        if (mainB.combo >= 4 && this.flag) 
        {
            this.flag = false;
            UnityEngine.Object.Instantiate(this.comboMaster, this.digimon.transform.position, UnityEngine.Quaternion.identity);
            UnityEngine.Object.Destroy(this.comboPai);
        }
    }
    public virtual void Main()
    {
    }
}
