using UnityEngine;

[System.Serializable]
public class facebookPage : MonoBehaviour {
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	/// <summary>
	/// Opens the community page in the system browser.
	/// </summary>
	public virtual void OnMouseDown () {
		Application.OpenURL("https://www.facebook.com/groups/example-community/?fref=ts");
	}
}
