/*
 * Holds the stamina training state in static fields that the other training scripts read. Start
 * resets the state; once eight shots are counted, Update marks the training complete, grades the
 * result and saves.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class mainST : MonoBehaviour
{
    [NonSerialized]
    public static string posDigimon;
    
    public GameObject digimon;

    [NonSerialized]
    public static int pontosST;

    [NonSerialized]
    public static string estadoTreinamento;

    [NonSerialized]
    public static int tiros;

    [NonSerialized]
    public static int vida;

    [NonSerialized]
    public static int pontosGanhos;

    public mainST()
    {
    }

    public virtual void Start()
    {
        estadoTreinamento = "iniciou";
        pontosST = 500;
        tiros = 0;
        vida = 1;
    }

    public virtual void Update()
    {
        Debug.Log("------------");
        Debug.Log(pontosST);
        Debug.Log(tiros);
        Debug.Log(vida);
        if (tiros >= 8)
        {
            estadoTreinamento = "completou";
            // The checks run in order and later ones overwrite earlier ones; e.g. 120 points with
            // vida 1 ends as 3, while vida below 1 or 50 points or fewer gives 1.
            if (pontosST <= 50 || vida < 1) pontosGanhos = 1;
            if (pontosST > 50 && vida == 1) pontosGanhos = 2;
            if (pontosST > 100 && vida == 1) pontosGanhos = 3;
            if (pontosST > 150 && vida == 1) pontosGanhos = 4;
            // Save runs again on every frame for as long as the shot count stays at 8 or more.
            main.Save();
        }
    }

    public virtual void Main()
    {
    }
}
