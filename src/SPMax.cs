/*
 * Each physics step picks the stamina key for slot main.digimonNum (0, 1 or 2). It computes HP as
 * 30 plus 4 per stamina point and writes it to numeroAutomatico.numero on the same object.
 */
using System;


[Serializable]
public class SPMax : UnityEngine.MonoBehaviour
{
    public  int HP;
    public virtual void  Start()
    {
    }
    public virtual void  FixedUpdate()
    {
        // For example, stamina 5 gives 30 + 20 = 50. For any other slot number, HP keeps its last
        // value.
        if(main.digimonNum == 0)HP = 30 + UnityEngine.PlayerPrefs.GetInt("stamina")*4;
        if(main.digimonNum == 1)HP = 30 + UnityEngine.PlayerPrefs.GetInt("stamina1")*4;
        if(main.digimonNum == 2)HP = 30 + UnityEngine.PlayerPrefs.GetInt("stamina2")*4;
        ((numeroAutomatico) GetComponent(typeof(numeroAutomatico))).numero = HP;
    }
}
