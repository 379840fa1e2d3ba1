/*
 * Keeps the object 200 units above where it was placed until the numeroAutomatico on numeroExp
 * reaches zero, then drops it back.
 */
using System;
using UnityEngine;

[Serializable]
public class apareceBotaoMissaoResults : MonoBehaviour
{
	public bool flag = true;
	
	public GameObject numeroExp;

	public apareceBotaoMissaoResults ()
	{
	}

	public virtual void Start ()
	{
		
		float tmp = base.gameObject.transform.position.y + 200;
		
		Vector3 v = base.gameObject.transform.position;
		
		v.y = tmp;
		
		base.gameObject.transform.position = v;
		
		
	}

	public virtual void FixedUpdate ()
	{
		if (   flag && ((numeroAutomatico) numeroExp.gameObject.GetComponent (typeof(numeroAutomatico))).numero == 0) {
			// Clearing flag makes the drop happen only once, even though the counter stays at zero
			// on later physics steps.
			flag = false;
			
			float tmp = base.gameObject.transform.position.y - 200;
			
			Vector3 v = base.gameObject.transform.position;
			
			v.y = tmp;
			
			base.gameObject.transform.position = v;

		}
	}
	
	public virtual void Main ()
	{
	}
}
