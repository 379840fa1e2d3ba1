/*
 * Hides the failure image in Start when mainB.HP is above 0, so it shows only when HP is 0 or
 * less. HP is checked only once.
 */
using UnityEngine;

[System.Serializable]
public class fimFaseFalha : MonoBehaviour
{
	public virtual void  Start ()
	{
		if (mainB.HP > 0) {
			((Renderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
		}
	}

	public virtual void  Update ()
	{
	}
}
