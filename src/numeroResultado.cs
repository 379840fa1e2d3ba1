/*
 * Each frame, picks the sprite for mainT.ADDEDstatus: 1, 2 or 3 select um, dois or tres.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class numeroResultado : MonoBehaviour
{
    public Sprite dois;

    public Sprite um;

    public Sprite tres;

    public numeroResultado()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Any other value leaves the last sprite in place, so the display keeps its previous
        // digit.
        if (mainT.ADDEDstatus == 1) ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = um;
        if (mainT.ADDEDstatus == 2) ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = dois;
        if (mainT.ADDEDstatus == 3) ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = tres;
    }

    public virtual void Main()
    {
    }
}
