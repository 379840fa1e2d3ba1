/*
 * Opens a fixed Google Play store page when the object is clicked. Start and Update are empty.
 */
using UnityEngine;

[System.Serializable]
public class clicaVersaoFull : MonoBehaviour
{
	public virtual void  Start ()
	{
	}

	public virtual void  Update ()
	{
	}

	public virtual void  OnMouseDown ()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.CyviRa.DigipetX");
	}
}
