using UnityEngine;

public class tempoQueimadura : MonoBehaviour {

	// Use this for initialization
	public void Start () {
        // A burn mark disappears after 4 seconds.
        Invoke("some", 4);
	}
	
	// Update is called once per frame
	public void Update () {
	
	}

    public void some() {
        Destroy(gameObject);
    }
}
