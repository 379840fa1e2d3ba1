/*
 * On click, passes -1 for itemFullHeal to main.adicaoInt, calls main.fullHeal, spawns the notice
 * prefab and destroys pai.
 */
using System;
using UnityEngine;

[Serializable]
public class useFullHeal : MonoBehaviour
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
        main.adicaoInt("itemFullHeal", -1);
        main.fullHeal();
        UnityEngine.Object.Instantiate(avisoQueUpou);
        UnityEngine.Object.Destroy(pai);
    }

    public void Main()
    {
    }
}
