/*
 * Shows one decimal digit of a number as a sprite. Each instance picks its digit position through
 * the Milena, Centena, Dezena or Unidade flag and takes its number from numFlutuante.numFlut when
 * it starts. Main must fill lista with the ten digit sprites before FixedUpdate indexes it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class numeroFlutuante : MonoBehaviour
{
	public int aux1000;
	public int aux100;
    public int aux10;
    public int aux;
    public Sprite num0;	
    public Sprite num1;	
    public Sprite num2;	
    public Sprite num3;	
    public Sprite num4;	
    public Sprite num5;	
    public Sprite num6;	
    public Sprite num7;	
    public Sprite num8;	
    public Sprite num9;	
    public UnityScript.Lang.Array lista;
    public bool ehCura;
    public bool Unidade;
    public bool Dezena;
    public bool Centena;
    public bool Milena;
    public bool naosome;
    public float t;
    public int numero;

    [NonSerialized]
    public static bool calcula = true;
    
    public virtual void Start ()
    {
    	t = 1;
    	// The number is copied once here, so later changes to numFlutuante.numFlut do not reach
    	// this instance.
    	numero = numFlutuante.numFlut;
    	Color cor = this.gameObject.GetComponent <SpriteRenderer> ().color;
    	cor.a = 1;
    	this.gameObject.GetComponent <SpriteRenderer> ().color = cor;
    	// Hides the digit for numbers below 1000; FixedUpdate turns it back on for positions the
    	// number reaches.
    	if (numero < 1000)this.gameObject.GetComponent <SpriteRenderer> ().enabled = false;;
    }

    public virtual void FixedUpdate ()
    {
    	// Opacity is reset to full on every step.
    	Color cor = this.gameObject.GetComponent <SpriteRenderer> ().color;
    	cor.a = 1;
    	this.gameObject.GetComponent <SpriteRenderer> ().color = cor;

        if (Milena == true)
        {
            aux1000 = ((numero / 1000));
            this.gameObject.GetComponent<SpriteRenderer>().sprite = (Sprite)lista[aux1000];
            if (numero > 999)this.gameObject.GetComponent <SpriteRenderer> ().enabled = true;;
        }
        if (Centena == true)
        {
            aux1000 = (numero / 1000);
            aux100 = numero - (aux1000 * 1000);
            aux100 = aux100 / 100;
            this.gameObject.GetComponent<SpriteRenderer>().sprite = (Sprite)lista[aux100];
            if (numero > 99)this.gameObject.GetComponent <SpriteRenderer> ().enabled = true;;
        }
        if (Dezena == true)
        {
            aux10 = numero - ((numero / 1000) * 1000);
            aux10 = aux10 - ((aux10 / 100) * 100);
            aux10 = aux10 / 10;
            this.gameObject.GetComponent<SpriteRenderer>().sprite = (Sprite)lista[aux10];
            if (numero > 9) this.gameObject.GetComponent<SpriteRenderer>().enabled = true;
        }
        // The blocks run in order, so if several flags are set, the last sprite assigned is the
        // one shown.
        if (Unidade == true)
        {
            aux = numero - ((numero / 1000) * 1000);
            aux = aux - ((aux / 100) * 100);
            aux = aux - ((aux / 10) * 10);
            this.gameObject.GetComponent<SpriteRenderer>().sprite = (Sprite)lista[aux];
            this.gameObject.GetComponent<SpriteRenderer>().enabled = true;
        }
    }

    public virtual void Update ()
    {
    }

    public virtual void Main ()
    {lista = new UnityScript.Lang.Array ((new Sprite[]{num0,num1,num2,num3,num4,num5,num6,num7,num8,num9}));}
}
