using UnityEngine;

[System.Serializable]
public class filhoDe : MonoBehaviour {
	public GameObject pai;
	// Use this for initialization
	public virtual void Start () {
		// Follows the object named "Main Camera" every physics step.
		pai = GameObject.Find("Main Camera");
	}
	
	// Update is called once per frame
	public virtual void FixedUpdate () {
		gameObject.transform.position = pai.transform.position;
	}
}
