/*
 * Copies the texto field into the sibling Text component once at start; later changes to texto are
 * not shown.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class textoCanvas : MonoBehaviour
{
    public string texto;

    public virtual void Start()
    {
        ((Text)((Component)this).gameObject.GetComponent(typeof(Text))).text = this.texto;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
