/*
 * Shows numero as up to four digit sprites (thousands, hundreds, tens and units), hides the
 * leading places, then destroys itself after 0.9 seconds. Start enables all four renderers, hides
 * the places above the number's length, picks each digit's sprite from lista and then waits.
 * FixedUpdate repeats the hiding and sprite choice every physics step until the object is gone.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class DanoUI : MonoBehaviour {
	
	public GameObject mil;
	public GameObject cent;
	public GameObject dez;
	public GameObject uni;
	/// <summary>
	/// Digit lookup filled by Main: index n holds the sprite for digit n, from num0 to num9.
	/// </summary>
	public UnityScript.Lang.Array lista;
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
	public int numero;
	
	public virtual IEnumerator Start ()
	{
		((SpriteRenderer)mil.GetComponent(typeof(SpriteRenderer))).enabled = true;
		((SpriteRenderer)cent.GetComponent(typeof(SpriteRenderer))).enabled = true;
		((SpriteRenderer)dez.GetComponent(typeof(SpriteRenderer))).enabled = true;
		((SpriteRenderer)uni.GetComponent(typeof(SpriteRenderer))).enabled = true;
		// Places left of the first digit are hidden; for example, 42 shows only dez and uni.
		if(numero<1000){
			((SpriteRenderer)mil.GetComponent(typeof(SpriteRenderer))).enabled = false;
		}
		if(numero<100){
			((SpriteRenderer)cent.GetComponent(typeof(SpriteRenderer))).enabled = false;
		}
		if(numero<10){
			((SpriteRenderer)dez.GetComponent(typeof(SpriteRenderer))).enabled = false;
		}
		// Splitting 1234 gives aux1000 1, aux100 2, aux10 3 and aux 4; each index stays within 0–9
		// only while numero is between 0 and 9999.
		aux1000 = numero/1000;
		((SpriteRenderer)mil.GetComponent(typeof(SpriteRenderer))).sprite = ((Sprite)(lista[aux1000]));
		aux100 = numero - (aux1000*1000);
		aux100 = aux100/100;
		((SpriteRenderer)cent.GetComponent(typeof(SpriteRenderer))).sprite = ((Sprite)(lista[aux100]));
		aux10 = (numero-(numero/1000)*1000);
		aux10 = aux10-(aux10/100)*(100);
		aux10 = aux10/10;
		((SpriteRenderer)dez.GetComponent(typeof(SpriteRenderer))).sprite = ((Sprite)(lista[aux10]));
		aux = (numero-(numero/1000)*1000);
		aux = aux-(aux/100)*(100);
		aux = aux-(aux/10)*(10);
		((SpriteRenderer)uni.GetComponent(typeof(SpriteRenderer))).sprite = ((Sprite)(lista[aux]));
		// FixedUpdate keeps refreshing the digit sprites during this delay, before the object is
		// destroyed.
		yield return new WaitForSeconds(0.9f);
		Object.Destroy(gameObject);
	}
	
	public virtual void FixedUpdate ()
	{
		// These checks only disable renderers, so a place hidden at Start stays hidden even if
		// numero grows later.
		if(numero<1000){
			((SpriteRenderer)mil.GetComponent(typeof(SpriteRenderer))).enabled = false;
		}
		if(numero<100){
			((SpriteRenderer)cent.GetComponent(typeof(SpriteRenderer))).enabled = false;
		}
		if(numero<10){
			((SpriteRenderer)dez.GetComponent(typeof(SpriteRenderer))).enabled = false;
		}
		aux1000 = numero/1000;
		((SpriteRenderer)mil.GetComponent(typeof(SpriteRenderer))).sprite = ((Sprite)(lista[aux1000]));
		aux100 = numero - (aux1000*1000);
		aux100 = aux100/100;
		((SpriteRenderer)cent.GetComponent(typeof(SpriteRenderer))).sprite = ((Sprite)(lista[aux100]));
		aux10 = (numero-(numero/1000)*1000);
		aux10 = aux10-(aux10/100)*(100);
		aux10 = aux10/10;
		((SpriteRenderer)dez.GetComponent(typeof(SpriteRenderer))).sprite = ((Sprite)(lista[aux10]));
		aux = (numero-(numero/1000)*1000);
		aux = aux-(aux/100)*(100);
		aux = aux-(aux/10)*(10);
		((SpriteRenderer)uni.GetComponent(typeof(SpriteRenderer))).sprite = ((Sprite)(lista[aux]));
	}
	
	public virtual void Main ()
	{
		lista = new Sprite[] {num0, num1, num2, num3, num4, num5, num6, num7, num8, num9};
	}
}
