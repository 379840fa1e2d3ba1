using UnityEngine;

[System.Serializable]
public class destroyComTempo : MonoBehaviour {
	public float tempo;
	// Use this for initialization
	public virtual void Start () {
		// Destroys this object tempo seconds after Start; with tempo at zero or below it goes on
		// the next frame.
		Invoke("dest", tempo);
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	public virtual void dest () {
		Destroy(this.gameObject);
	}
}
