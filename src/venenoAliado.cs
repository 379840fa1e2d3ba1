/*
 * Keeps mainB.envenenado on for 15 seconds while following the object found by name in Start, then
 * clears it and removes itself.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class venenoAliado : MonoBehaviour
{
    public GameObject Digimon;

    public bool flag;

    public IEnumerator Start()
    {
        Digimon = GameObject.Find("Digimon");
        mainB.envenenado = true;
        yield return new WaitForSeconds(15f);
        Debug.Log("desligou veneno");
        flag = true;
    }

    public void FixedUpdate()
    {
        if (Digimon != null)
            gameObject.transform.position = Digimon.gameObject.transform.position;
        // Set every step so the flag stays on while this object lives; the timer's flag clears it
        // right before destruction, while a lost target destroys it without clearing.
        mainB.envenenado = true;
        if (flag)
        {
            mainB.envenenado = false;
            UnityEngine.Object.Destroy(gameObject);
        }
        if (Digimon == null)
            UnityEngine.Object.Destroy(gameObject);
    }

    public void Main()
    {
    }
}
