/*
 * Acts as a checkbox for the PlayerPrefs key "mostrarScanTutorial": each physics step shows the
 * check sprite while the stored value is nonzero, and each click toggles it between 0 and 1.
 */
using UnityEngine;

[System.Serializable]
public class dontShowAgainScannerTutorial : MonoBehaviour {
	public GameObject check;
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void FixedUpdate () {
		if (PlayerPrefs.GetInt("mostrarScanTutorial") == 0)
		{
			((SpriteRenderer)check.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = false;
		}
		else
		{
			((SpriteRenderer)check.gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
		}
	}
	public virtual void OnMouseDown () {
		// A key never saved reads as 0, so the first click stores 1.
		if (PlayerPrefs.GetInt("mostrarScanTutorial") == 0)
		{
			PlayerPrefs.SetInt("mostrarScanTutorial",1);
		}
		else
		{
			PlayerPrefs.SetInt("mostrarScanTutorial",0);
		}
	}
}
