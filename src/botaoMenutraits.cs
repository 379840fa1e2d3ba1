/*
 * Toggles a menu open or closed on click and animates its scale. While open, each physics step
 * grows x and y by 0.05 toward scala; while closed, it shrinks them toward 0. The open flag is
 * static, so every instance shares it, and any instance's Start resets it to closed.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class botaoMenutraits : MonoBehaviour
{
    public GameObject menu;

    public float scala;

    [NonSerialized]
    public static bool menuAberto;

    public botaoMenutraits()
    {
    }

    public virtual void Start()
    {
        menuAberto = false;
    }

    public virtual void FixedUpdate()
    {
        float b;
        Vector3 i;
        float k;
        Vector3 t;
        float x;
        Vector3 y;
        float z;
        Vector3 @as;
        if (menuAberto)
        {
            // Steps are a fixed 0.05 with no clamp, so the size can end up to 0.05 past scala;
            // e.g. with scala 1.02, growing from 0 stops at 1.05.
            if (!(menu.transform.localScale.x >= scala))
            {
                b = menu.transform.localScale.x + 0.05f;
                i = menu.transform.localScale;
                i.x = b;
                menu.transform.localScale = i;
            }

            if (!(menu.transform.localScale.y >= scala))
            {
                k = menu.transform.localScale.y + 0.05f;
                t = menu.transform.localScale;
                t.y = k;
                menu.transform.localScale = t;
            }
        }
        else
        {
            // Likewise, shrinking can stop slightly below zero when the current size isn't a
            // multiple of 0.05.
            if (!(menu.transform.localScale.x <= 0))
            {
                x = menu.transform.localScale.x - 0.05f;
                y = menu.transform.localScale;
                y.x = x;
                menu.transform.localScale = y;
            }

            if (!(menu.transform.localScale.y <= 0))
            {
                z = menu.transform.localScale.y - 0.05f;
                @as = menu.transform.localScale;
                @as.y = z;
                menu.transform.localScale = @as;
            }
        }
    }

    public virtual void OnMouseDown()
    {
        if (menuAberto) menuAberto = false;
        else menuAberto = true;
        if (PlayerPrefs.GetInt("Som") == 1) audio.Play();
    }

    public virtual void Main()
    {
    }
}
