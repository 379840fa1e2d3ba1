/*
 * Hides life icon numerodavida once mainAG.vida drops below it; for example, at vida 1 icons 3 and
 * 2 are hidden.
 */
using UnityEngine;

[System.Serializable]
public class vidas : MonoBehaviour
{
	public int numerodavida;

	public virtual void Start ()
	{
		((SpriteRenderer)this.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
	}

	public virtual void Update ()
	{
		// Update only disables icons; nothing here turns an icon back on after Start.
		if (this.numerodavida == 3 && mainAG.vida < 3) ((SpriteRenderer)this.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
		if (this.numerodavida == 2 && mainAG.vida < 2) ((SpriteRenderer)this.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
		if (this.numerodavida == 1 && mainAG.vida < 1) ((SpriteRenderer)this.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
	}
}
