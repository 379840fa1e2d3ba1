/*
 * Writes main.pontosArena into the sibling Text on every physics step, so the display tracks
 * changes made elsewhere.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class ticketsNum : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void FixedUpdate()
    {
        ((Text)((Component)this).gameObject.GetComponent(typeof(Text))).text = main.pontosArena.ToString();
    }

    public virtual void Main()
    {
    }
}
