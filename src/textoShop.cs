/*
 * Shows a shop description chosen by navegacao.posicao, rewriting the sibling Text on every
 * physics step.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class textoShop : MonoBehaviour
{
    public string texto;

    public virtual void Start()
    {
    }

    public virtual void FixedUpdate()
    {
        // Only positions 1 to 5 have text. Any other value leaves whatever text was last written.
        if (navegacao.posicao == 1)
            ((Text)((Component)this).gameObject.GetComponent(typeof(Text))).text = "Here you can buy foods like GigaMeats, DigiApples and ChipCoffes!";
        if (navegacao.posicao == 2)
            ((Text)((Component)this).gameObject.GetComponent(typeof(Text))).text = "We sell eggs with love and care! We hope you raise them well!";
        if (navegacao.posicao == 3)
            ((Text)((Component)this).gameObject.GetComponent(typeof(Text))).text = "Battle skills on Sale!!! We have skills and Burst Modes for you!";
        if (navegacao.posicao == 4)
            ((Text)((Component)this).gameObject.GetComponent(typeof(Text))).text = "Want more space in your Pen Drive? This is the right place!";
        if (navegacao.posicao == 5)
            ((Text)((Component)this).gameObject.GetComponent(typeof(Text))).text = "All pet\'s need some special care! They don\'t like, but we can give them some medicine!";
    }

    public virtual void Main()
    {
    }
}
