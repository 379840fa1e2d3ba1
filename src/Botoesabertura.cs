/*
 * Slides this object in from below: Start drops it 30 units, and each fixed step raises it by 0.1
 * until y reaches -4.
 */
using System;
using UI = UnityEngine.UI;

[Serializable]
public class Botoesabertura : UnityEngine.MonoBehaviour
{

	
	public virtual void  Start ()
	{
		var posicao = this.gameObject.transform.position;
		posicao.y -= 30;
		this.gameObject.transform.position = posicao;
	}
	
	public virtual void  FixedUpdate ()
	{
		
		// Because steps are 0.1, the object stops at -4 or up to 0.1 above it.
		if(this.gameObject.transform.position.y < -4)
			{
				var posicao = this.gameObject.transform.position;
				posicao.y += 0.1f;
				this.gameObject.transform.position = posicao;
			}
		
	}
	
}
