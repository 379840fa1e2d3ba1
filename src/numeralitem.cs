/*
 * Renders one decimal place of numero on this object's sprite; the Milena, Centena, Dezena or
 * Unidade flag chooses thousands, hundreds, tens or units. Start hides the sprite. FixedUpdate
 * picks the digit from lista each physics step and shows it once numero reaches that place.
 */
using UnityEngine;

[System.Serializable]
public class numeralitem : MonoBehaviour {
	
	public int aux1000;
	
	public int aux100;
	
	public int aux10;
	
	public int aux;
	public int numero;
	public UnityScript.Lang.Array lista;
	public bool Unidade;
	
	public bool Dezena;
	
	public bool Centena;
	
	public bool Milena;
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
	
	public virtual void Start ()
	{
		((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
	}
	
	public virtual void FixedUpdate ()
	{
		// The place appears once numero exceeds 999 and is never hidden again here, even if numero
		// drops.
		if(Milena){
			aux1000 = numero/1000;
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = ((Sprite)(lista[aux1000]));
			if(numero > 999){
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
			}
		}
		if(Centena){
			aux1000 = numero/1000;
			aux100 = numero - (aux1000*1000);
			aux100 = aux100/100;
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = ((Sprite)(lista[aux100]));
			if(numero > 99){
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
			}
		}
		if(Dezena){
			// For 1234, removing the thousands leaves 234, removing the hundreds leaves 34, and
			// 34/10 gives 3.
			aux10 = (numero-(numero/1000)*1000);
			aux10 = aux10-(aux10/100)*(100);
			aux10 = aux10/10;
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = ((Sprite)(lista[aux10]));
			if(numero > 9){
				((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
			}
		}
		// Units always show, so 0 is displayed as a single zero.
		if(Unidade){
			aux = (numero-(numero/1000)*1000);
			aux = aux-(aux/100)*(100);
			aux = aux-(aux/10)*(10);
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).sprite = ((Sprite)(lista[aux]));
			((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
		}
	}
	
	public virtual void Update ()
	{
	}
	
	public virtual void Main ()
	{
		// Entry n is the sprite for digit n.
		lista = new Sprite[] {num0, num1, num2, num3, num4, num5, num6, num7, num8, num9};
	}
}
