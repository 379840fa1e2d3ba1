/*
 * When clicked, it plays a sound if Som is 1 and waits one second. It then shows an ad through
 * UnityAdsHelper, clears clicaPropaganda.clicou, and switches rendering from the cameraDigigold
 * camera back to the main camera.
 */
using UnityEngine;
using System.Collections;

public class telaChamaADS : MonoBehaviour {
    public bool flag = true;
    public GameObject cameraDigigold;
    public GameObject maincamera;
    
	// Use this for initialization
	public void Start () {
	
	}
	
	public void FixedUpdate () {
	
	}
	
	public IEnumerator OnMouseDown () {
        if (PlayerPrefs.GetInt("Som") == 1)   audio.Play();
        yield return new WaitForSeconds(1);
       
	    UnityAdsHelper.ShowAd();
	   
        // textoDigigoldPrize reads this flag to decide whether its video-info text is shown.
        clicaPropaganda.clicou = false;

        cameraDigigold.GetComponent<Camera>().enabled = false;
        maincamera.GetComponent<Camera>().enabled = true;
	   
	}
}
