/*
 * Draws a number from 0 to 99999 with five sprite digits. Other components write numero, and this
 * one picks a digit sprite for each position from vetor. Leading zero digits are hidden. Start
 * draws once, and FixedUpdate redraws only when numero differs from the last drawn value.
 */
using System;
using UnityEngine;
[Serializable]
public class numeroAutomatico : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Value to show. For a ten-entry vetor it must stay within 0 to 99999, because the top digit
    /// is numero / 10000 and negative values give negative indices.
    /// </summary>
    public int numero;
    /// <summary>
    /// The last value drawn, which FixedUpdate compares against to skip redrawing when nothing
    /// changed.
    /// </summary>
    public int aux;
    /// <summary>
    /// Digit sprites indexed by the digit value 0 to 9.
    /// </summary>
    public Sprite[] vetor;
    /// <summary>
    /// Five renderers from the most significant digit (index 0, ten-thousands) to the least (index
    /// 4, units). Each needs a SpriteRenderer.
    /// </summary>
    public GameObject[] objetos;
    public numeroAutomatico()
    {
    }
    public virtual void Start()
    {
        this.aux = this.numero;
        // Each higher position is hidden while numero is below its place value. The units position
        // is never hidden, so 0 shows a single "0".
        if (this.numero < 10000) ((SpriteRenderer)objetos[0].gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
         else ((SpriteRenderer)objetos[0].gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
        if (this.numero < 1000) ((SpriteRenderer)objetos[1].gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
         else ((SpriteRenderer)objetos[1].gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
        if (this.numero < 100) ((SpriteRenderer)objetos[2].gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
         else ((SpriteRenderer)objetos[2].gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
        if (this.numero < 10) ((SpriteRenderer)objetos[3].gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
         else ((SpriteRenderer)objetos[3].gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
        ((SpriteRenderer)objetos[4].gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.vetor[this.numero % 10];
        ((SpriteRenderer)objetos[3].gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.vetor[this.numero % 100 / 10];
        ((SpriteRenderer)objetos[2].gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.vetor[this.numero % 1000 / 100];
        ((SpriteRenderer)objetos[1].gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.vetor[this.numero % 10000 / 1000];
        ((SpriteRenderer)objetos[0].gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.vetor[this.numero / 10000];
    }
    public virtual void FixedUpdate()
    {
        // Without this check, the five renderer lookups and sprite assignments would repeat every
        // physics step for an unchanged value.
        if (this.aux != this.numero) 
        {
            this.aux = this.numero;
            if (this.numero < 10000) ((SpriteRenderer)objetos[0].gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
             else ((SpriteRenderer)objetos[0].gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
            if (this.numero < 1000) ((SpriteRenderer)objetos[1].gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
             else ((SpriteRenderer)objetos[1].gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
            if (this.numero < 100) ((SpriteRenderer)objetos[2].gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
             else ((SpriteRenderer)objetos[2].gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
            if (this.numero < 10) ((SpriteRenderer)objetos[3].gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
             else ((SpriteRenderer)objetos[3].gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
            ((SpriteRenderer)objetos[4].gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.vetor[this.numero % 10];
            ((SpriteRenderer)objetos[3].gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.vetor[this.numero % 100 / 10];
            ((SpriteRenderer)objetos[2].gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.vetor[this.numero % 1000 / 100];
            ((SpriteRenderer)objetos[1].gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.vetor[this.numero % 10000 / 1000];
            ((SpriteRenderer)objetos[0].gameObject.GetComponent(typeof(SpriteRenderer))).sprite = this.vetor[this.numero / 10000];
        }
    }
    public virtual void Main()
    {
    }
}
