using UnityEngine;

[System.Serializable]
public class dezenaSegundoFixaSprite : MonoBehaviour {
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void FixedUpdate () {
		((SpriteRenderer)gameObject.GetComponent(typeof(SpriteRenderer))).enabled = true;
	}
}
