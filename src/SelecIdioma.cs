using UnityEngine;

public class SelecIdioma : MonoBehaviour {
    public bool EN;
    public bool BR;
	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	}

    /// <summary>
    /// Both language flags do nothing; every click goes to scene 11.
    /// </summary>
    public void OnMouseDown() {
        if (EN)
        {
        }
        if (BR)
        {
        }
        Application.LoadLevel(11);
    }
}
