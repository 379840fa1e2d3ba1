/*
 * Start runs as a coroutine and destroys the object 2 seconds after it starts. Update and
 * OnMouseDown are empty.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class destroyBola : MonoBehaviour
{
	public virtual IEnumerator  Start ()
	{
		yield return new WaitForSeconds(2);
		Destroy(gameObject);
	}

	public virtual void  Update ()
	{
	}

	public virtual void  OnMouseDown ()
	{
	}
}
