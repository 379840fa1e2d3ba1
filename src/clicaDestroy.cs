/*
 * Controls a clickable object that is shown only while scene 2 is loaded and destroys itself in
 * scene 1. In "limpa" mode a click plays a sound and, half a second later, lowers main.sujeira and
 * removes both the object and its parent.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class clicaDestroy : MonoBehaviour
{
	public virtual void  Start ()
	{
	}

	public virtual void  Update ()
	{
		if (Application.loadedLevel == 2) {
			((Renderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
		} else {
			((Renderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
		}
		
		if (Application.loadedLevel == 1) {
			Destroy(gameObject);
		}
	}

	/// <summary>
	/// Because OnMouseDown returns an IEnumerator, Unity runs it as a coroutine, which lets the
	/// wait below work.
	/// </summary>
	public virtual IEnumerator  OnMouseDown ()
	{
		if (main.selecaobotao == "limpa") {
			
			if (PlayerPrefs.GetInt ("Som") == 1) {
				audio.Play();
			}
			yield return new WaitForSeconds(0.5f);
			main.sujeira--;
			Destroy(gameObject);
			// The object must have a parent, because transform.parent is used here without a
			// check.
			Destroy(transform.parent.gameObject);
		}
	}
}
