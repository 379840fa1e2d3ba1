/*
 * Ten seconds after Start, some sets some1. From then on, each frame shrinks x and y scale by
 * 0.005. Once y is no longer positive, it schedules scene 37 after 3 s and sets explosao.someb,
 * which makes every explosao object destroy itself.
 */
using System;
using UI = UnityEngine.UI;

[Serializable]
public class animacaoSomeBossFinal : UnityEngine.MonoBehaviour
{
	public bool some1;
	
	public virtual void  Start ()
	{
		Invoke("some", 10);
	}
	
	public virtual void  Update ()
	{
	
		if(some1)
			{
				// x and y are tested separately, so each stops shrinking on its own once it is no
				// longer positive.
				if(this.gameObject.transform.localScale.x > 0)
					{
						var escala = this.gameObject.transform.localScale;
						escala.x -= 0.005f;
						this.gameObject.transform.localScale = escala;
					}

				if(this.gameObject.transform.localScale.y > 0)
					{
						var escala = this.gameObject.transform.localScale;
						escala.y -= 0.005f;
						this.gameObject.transform.localScale = escala;
						
					}
				else
					{
						// Once y is at or below zero, every later frame takes this branch and
						// calls Invoke again.
						Invoke("telafinal", 3);
						explosao.someb = true;
					}
				
			}
	}
	
	public void  some ()
	{
		some1 = true;
	}
	
	public void  telafinal ()
	{
		UnityEngine.Application.LoadLevel(37);
	}
	
}
