/*
 * Shows the bonus digit for the attack training based on mainAT.tiros, with fewer shots showing a
 * higher number.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class numBonusAT : MonoBehaviour
{
    public Sprite num4;

    public Sprite num3;

    public Sprite num2;

    public Sprite num1;

    public numBonusAT()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Later checks override earlier ones: 0 to 5 shots shows num4, 6 to 8 shows num3, 9 to 11
        // shows num2, and 12 or more shows num1.
        if (mainAT.tiros <= 5) ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = num4;
        if (mainAT.tiros > 5) ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = num3;
        if (mainAT.tiros > 8) ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = num2;
        if (mainAT.tiros > 11) ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = num1;
    }

    public virtual void Main()
    {
    }
}
