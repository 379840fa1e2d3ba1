using UnityEngine;

/// <summary>
/// Quitting counts as a loss, since it zeroes HP and ends the stage.
/// </summary>
public class quitBatalha : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

    void OnMouseDown()
    {
        mainB.HP = 0;
        mainB.fimfase = true;
    }
}
