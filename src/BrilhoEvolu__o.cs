using UnityEngine;

/// <summary>
/// Evolution flash effect that removes itself after 1.065 s.
/// </summary>
public class BrilhoEvolução : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Invoke("destroi", 1.065f);
	}
	
	// Update is called once per frame
	void Update () {
	}

	void destroi ()
	{
		Destroy(gameObject);
	}
}
