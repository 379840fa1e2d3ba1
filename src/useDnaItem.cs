/*
 * Consumes an item of the given rank on click: ranks 1, 2 and 3 call main.upaDnaRank once, three
 * times and five times, pass -1 for that rank's item key, spawn the notice and destroy pai.
 */
using System;
using UnityEngine;

[Serializable]
public class useDnaItem : MonoBehaviour
{
    public int rank;

    public GameObject avisoQueUpou;

    public GameObject pai;

    public void Start()
    {
    }

    public void Update()
    {
    }

    public void OnMouseDown()
    {
        // A rank outside 1–3 matches no branch and the click does nothing; each branch tests a
        // different value, so at most one runs.
        if (rank == 1)
        {
            main.upaDnaRank();
            main.adicaoInt("itemDnaPlus1", -1);
            UnityEngine.Object.Instantiate(avisoQueUpou);
            UnityEngine.Object.Destroy(pai);
        }
        if (rank == 2)
        {
            main.upaDnaRank();
            main.upaDnaRank();
            main.upaDnaRank();
            main.adicaoInt("itemDnaPlus2", -1);
            UnityEngine.Object.Instantiate(avisoQueUpou);
            UnityEngine.Object.Destroy(pai);
        }
        if (rank == 3)
        {
            main.upaDnaRank();
            main.upaDnaRank();
            main.upaDnaRank();
            main.upaDnaRank();
            main.upaDnaRank();
            main.adicaoInt("itemDnaPlus3", -1);
            UnityEngine.Object.Instantiate(avisoQueUpou);
            UnityEngine.Object.Destroy(pai);
        }
    }

    public void Main()
    {
    }
}
