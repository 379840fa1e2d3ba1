using UnityEngine;

/// <summary>
/// Has no behaviour yet. Attaching it does nothing.
/// </summary>
public class ComeComida : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
