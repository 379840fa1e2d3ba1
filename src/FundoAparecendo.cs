/*
 * Grows this object's x and y scale by 0.005 per physics step until x reaches 1.16, so it slowly
 * zooms in.
 */
using System;
using UI = UnityEngine.UI;

[Serializable]
public class FundoAparecendo : UnityEngine.MonoBehaviour
{
	
	public virtual void  Start ()
	{
	}
	
	public virtual void  FixedUpdate ()
	{
		// Only x is tested, but y grows by the same steps. Starting from scale 1, it takes 32
		// steps.
		if(this.gameObject.transform.localScale.x < 1.16f)
			{
				var escala = this.gameObject.transform.localScale;
				escala.x += 0.005f;
				this.gameObject.transform.localScale = escala;
				escala = this.gameObject.transform.localScale;
				escala.y += 0.005f;
				this.gameObject.transform.localScale = escala;
			}
	}
}
