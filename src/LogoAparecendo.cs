/*
 * Moves this object down 0.1 per physics step while y is above 0, so it drops to about y 0 and
 * stops there.
 */
using System;
using UI = UnityEngine.UI;

[Serializable]
public class LogoAparecendo : UnityEngine.MonoBehaviour
{
	
	public virtual void  Start ()
	{
	}
	
	public virtual void  FixedUpdate ()
	{
		if(this.gameObject.transform.position.y > 0)
			{
				var posicao = this.gameObject.transform.position;
				posicao.y -= 0.1f;
				this.gameObject.transform.position = posicao;
			}
	}
}
