/*
 * On click, passes -1 for itemTrainingManual to main.adicaoInt, calls main.addTrainingPoints with
 * 5, spawns the notice and destroys pai.
 */
using System;
using UnityEngine;

[Serializable]
public class useTrainingManual : MonoBehaviour
{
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
        main.adicaoInt("itemTrainingManual", -1);
        main.addTrainingPoints(5);
        UnityEngine.Object.Instantiate(avisoQueUpou);
        UnityEngine.Object.Destroy(pai);
    }

    public void Main()
    {
    }
}
