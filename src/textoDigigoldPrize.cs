/*
 * Shows or hides its UI Text on each physics step from one of two shared flags. It normally
 * follows main.matouDigigold, and follows clicaPropaganda.clicou when ehInfoDoVideo is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class textoDigigoldPrize : MonoBehaviour {
    public bool ehInfoDoVideo = false;
	// Use this for initialization
	public void Start () {
        gameObject.GetComponent<Text>().enabled = false;
        if (main.matouDigigold)
            gameObject.GetComponent<Text>().enabled = true;
        else
            gameObject.GetComponent<Text>().enabled = false;
	}
	
	/// <summary>
	/// Start checks main.matouDigigold whatever ehInfoDoVideo is. From the first physics step on,
	/// the flag chosen by ehInfoDoVideo decides visibility.
	/// </summary>
	public void FixedUpdate () {
        if (ehInfoDoVideo == false)
        {
            if (main.matouDigigold)
                gameObject.GetComponent<Text>().enabled = true;
            else
                gameObject.GetComponent<Text>().enabled = false;
        }
        else
        {
            if (clicaPropaganda.clicou)
                gameObject.GetComponent<Text>().enabled = true;
            else
                gameObject.GetComponent<Text>().enabled = false;
        }
	}
}
