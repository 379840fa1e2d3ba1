using UnityEngine;

[System.Serializable]
public class explosaoHarpoon : MonoBehaviour {
	public float tempo;
	// Use this for initialization
	public virtual void Start () {
		// Destroys the explosion after tempo seconds.
		Invoke("destroi", tempo);
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	public virtual void destroi () {
		Destroy(this.gameObject);
	}
}
