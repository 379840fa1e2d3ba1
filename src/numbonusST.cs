/*
 * Shows the stamina bonus digit using the same tiers that mainST uses for pontosGanhos, so the
 * preview matches the reward.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class numbonusST : MonoBehaviour
{
    public Sprite num4;

    public Sprite num3;

    public Sprite num2;

    public Sprite num1;

    public numbonusST()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Later checks override earlier ones: up to 50 points shows num1, 51 to 100 shows num2,
        // 101 to 150 shows num3, and above 150 shows num4; e.g. 120 shows num3.
        if (mainST.pontosST <= 50) ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = num1;
        if (mainST.pontosST > 50) ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = num2;
        if (mainST.pontosST > 100) ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = num3;
        if (mainST.pontosST > 150) ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = num4;
        // Losing the life forces num1 regardless of points, matching the grade of 1 in mainST.
        if (mainST.vida < 1) ((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = num1;
    }

    public virtual void Main()
    {
    }
}
