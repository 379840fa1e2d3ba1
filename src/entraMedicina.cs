using UnityEngine;

[System.Serializable]
public class entraMedicina : MonoBehaviour {
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	public virtual void OnMouseDown () {
		// Sound plays only when the "Som" setting is 1.
		Application.LoadLevel(15);
		if (PlayerPrefs.GetInt("Som") == 1){
			audio.Play();
		}
	}
}
