/*
 * At scene start it shows a reward view through camera1 when main.matouDigigold is set. On click
 * it switches back to the main camera and clears the flag, then after half a second adds 200
 * dinheiro and 1 digicoin and starts main.recalculaItens.
 */
using UnityEngine;
using System.Collections;

public class telaMatouDigiGold : MonoBehaviour {
    public GameObject mainCamera;
    public GameObject camera1;
	// Use this for initialization
	public void Start () {

        // camera1 is turned off first so that it stays off unless the flag is set. In that case
        // mainCamera is left as it already was.
        camera1.GetComponent<Camera>().enabled = false;
        if (main.matouDigigold)
        {
            camera1.GetComponent<Camera>().enabled = true;
            mainCamera.GetComponent<Camera>().enabled = false;
        }
	}
	
	// Update is called once per frame
	public void Update () {
	
	}

    public IEnumerator OnMouseDown() {
        if (PlayerPrefs.GetInt("Som") == 1)   audio.Play();
        camera1.GetComponent<Camera>().enabled = false;
        mainCamera.GetComponent<Camera>().enabled = true;
        // Once this flag is cleared, textoDigigoldPrize hides its prize text on its next physics
        // step.
        main.matouDigigold = false;
        yield return new WaitForSeconds(0.5f);
        main.adicaoInt("dinheiro", 200);
        main.adicaoInt("digicoin", 1);
        StartCoroutine(main.recalculaItens());
    }
}
