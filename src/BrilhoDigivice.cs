using UnityEngine;

/// <summary>
/// Blinks between two colours every half second, forever.
/// </summary>
public class BrilhoDigivice : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Invoke("cor", 0.5f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void cor()
	{
		((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color = new Color(255,255,0,255);
		Invoke("volta", 0.5f);
	}

	void volta()
	{
		((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).color = new Color(255,255,255,255);
		Invoke("cor", 0.5f);
	}
}
