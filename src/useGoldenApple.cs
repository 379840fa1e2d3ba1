/*
 * On click, passes -1 for itemGoldenApple to main.adicaoInt, calls main.resetaNecessidades, spawns
 * the notice prefab and destroys pai.
 */
using System;
using UnityEngine;

[Serializable]
public class useGoldenApple : MonoBehaviour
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
        main.adicaoInt("itemGoldenApple", -1);
        main.resetaNecessidades();
        UnityEngine.Object.Instantiate(avisoQueUpou);
        UnityEngine.Object.Destroy(pai);
    }

    public void Main()
    {
    }
}
