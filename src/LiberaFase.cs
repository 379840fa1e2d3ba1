using UnityEngine;

/// <summary>
/// Moves this stage marker up by 10 when the unlocked stage count is at least its fase number.
/// </summary>
public class LiberaFase : MonoBehaviour {

	public int fase;

	// Use this for initialization
	public void Start () {
		if(PlayerPrefs.GetInt("fasesAbertas")>=fase){
			var value=transform.gameObject.transform.position.y+10;
			var tc2=transform.gameObject.transform.position;
			tc2.y=value;
			transform.gameObject.transform.position=tc2;
		}
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
}
