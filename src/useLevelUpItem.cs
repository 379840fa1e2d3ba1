/*
 * Consumes an item of the given rank: ranks 1, 2 and 3 call main.upaLevelRank(3) once, five times
 * and ten times, pass -1 for the matching item key, then load scene 2 instead of showing a notice.
 */
using System;
using UnityEngine;

[Serializable]
public class useLevelUpItem : MonoBehaviour
{
    public int rank;

    public void Start()
    {
    }

    public void Update()
    {
    }

    public void OnMouseDown()
    {
        // Ranks outside 1–3 do nothing; in each branch the scene load is the last call, after all
        // rank-ups and the item change.
        if (rank == 1)
        {
            main.upaLevelRank(3);
            main.adicaoInt("itemLevelPlus1", -1);
            Application.LoadLevel(2);
        }
        if (rank == 2)
        {
            main.upaLevelRank(3);
            main.upaLevelRank(3);
            main.upaLevelRank(3);
            main.upaLevelRank(3);
            main.upaLevelRank(3);
            main.adicaoInt("itemLevelPlus2", -1);
            Application.LoadLevel(2);
        }
        if (rank == 3)
        {
            main.upaLevelRank(3);
            main.upaLevelRank(3);
            main.upaLevelRank(3);
            main.upaLevelRank(3);
            main.upaLevelRank(3);
            main.upaLevelRank(3);
            main.upaLevelRank(3);
            main.upaLevelRank(3);
            main.upaLevelRank(3);
            main.upaLevelRank(3);
            main.adicaoInt("itemLevelPlus3", -1);
            Application.LoadLevel(2);
        }
    }

    public void Main()
    {
    }
}
