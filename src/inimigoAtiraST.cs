/*
 * Enemy that fires at random intervals. The atira method reschedules itself and spawns a shot one
 * unit closer on z, unless the enemy is turned or eight shots have already been counted.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class inimigoAtiraST : MonoBehaviour
{
    public GameObject digimon;

    public int HP;

    public float posinicial;

    public GameObject tiro;

    public int intervaloTiro;

    public bool virado;

    public inimigoAtiraST()
    {
    }

    public virtual void Start()
    {
        virado = false;
        // The integer overload of Range excludes its upper bound, so each delay is 1 to 7 whole
        // seconds.
        Invoke("atira", (float)UnityEngine.Random.Range(1, 8));
    }

    public virtual void FixedUpdate()
    {
    }

    public virtual void atira()
    {
        if (!virado && mainST.tiros < 8)
            UnityEngine.Object.Instantiate(tiro, new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z - 1), Quaternion.identity);
        Invoke("atira", (float)UnityEngine.Random.Range(1, 8));
        // The shared counter rises on every call, whether or not a shot spawned, and reaching 8
        // ends the training in mainST.
        mainST.tiros++;
    }

    public virtual void Main()
    {
    }
}
