/*
 * Moves the object 30 units up at start when it does not match the edition in main.versao: objects
 * with ehfree unset move in the free build, and objects with ehfree set move in the full build.
 */
using System;
using UnityEngine;

[Serializable]
public class alternaVersao : MonoBehaviour
{
	public bool ehfree;

	public alternaVersao ()
	{
	}

	public virtual void Start ()
	{
		if (main.versao == "free" && !ehfree) {
			float tmp = base.gameObject.transform.position.y + 30;
			
			Vector3 v = base.gameObject.transform.position;
			
			v.y = tmp;
			
			base.gameObject.transform.position = v;
		}

		if (main.versao == "full" && ehfree) {
			float tmp = base.gameObject.transform.position.y + 30;
			
			Vector3 v = base.gameObject.transform.position;
			
			v.y = tmp;
			
			base.gameObject.transform.position = v;		
		}
		
		
	}

	public virtual void Update ()
	{
	}
	
	public virtual void Main ()
	{
	}
}
