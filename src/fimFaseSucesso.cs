/*
 * Hides the success image in Start when mainB.HP is 0 or less. Otherwise it stays visible and
 * plays its sound if "Som" is 1.
 */
using UnityEngine;

[System.Serializable]
public class fimFaseSucesso : MonoBehaviour
{
	public virtual void  Start ()
	{
		if (mainB.HP <= 0) {
			((Renderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
		} else if (PlayerPrefs.GetInt("Som")==1) {
			audio.Play();
		}
	}

	public virtual void  Update ()
	{
	}
}
