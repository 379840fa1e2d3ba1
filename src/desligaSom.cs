/*
 * Each click flips the static main.volume between true and false.
 */
using UnityEngine;

[System.Serializable]
public class desligaSom : MonoBehaviour
{
	public virtual void  Start ()
	{
	}

	public virtual void  Update ()
	{
	}

	public virtual void  OnMouseDown ()
	{
		if (main.volume == true) {
			main.volume = false;

		} else {
			main.volume = true;
		}
	}
}
