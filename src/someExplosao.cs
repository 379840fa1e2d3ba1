using UnityEngine;
using System.Collections;

public class someExplosao : MonoBehaviour {

	// Use this for initialization
	public IEnumerator Start () {
        // The effect lives 1.5 seconds, then its object removes itself.
        yield return new WaitForSeconds(1.5f);
        Destroy(gameObject);
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
}
