/*
 * Shows a countdown from tempo and destroys pai once it passes zero. The coroutine lowers tempo
 * each second, and FixedUpdate mirrors it into numeroAutomatico and handles the destroy.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class tempoItemScan : MonoBehaviour
{
    public int tempo;
    public GameObject pai;

    public tempoItemScan()
    {
        // 15 is only the default for new components; a value serialized on the component replaces
        // it.
        this.tempo = 15;
    }

    public virtual void Start()
    {
        StartCoroutine(tempoC());
    }

    public virtual void FixedUpdate()
    {
        ((numeroAutomatico)((Component)this).gameObject.GetComponent(typeof(numeroAutomatico))).numero = this.tempo;
        // The display receives -1 in the same step, just before pai is destroyed.
        if (this.tempo <= -1)
            Destroy(this.pai);
    }

    public virtual IEnumerator tempoC()
    {
        // Stops once tempo reaches -1. From 15 that is 16 decrements, about 16 seconds after
        // Start.
        while (this.tempo > -1)
        {
            yield return new WaitForSeconds(1);
            this.tempo--;
        }
    }

    public virtual void Main()
    {
    }
}
