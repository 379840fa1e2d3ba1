/*
 * A clickable button that stores its attack choice in main.BM, then switches from the selection
 * camera to the stage camera.
 */
using UnityEngine;

[System.Serializable]
public class BMStageSelect : MonoBehaviour
{
	public bool coragem;
	public GameObject cameraStage;
	public GameObject cameraBM;
	
	

	public bool amizade;
	public bool sinceridade;
	

	public virtual void  Start (){
		// PlayerPrefs returns 0 for an unset key, so a button whose key is unset or 0 is moved 20
		// units left.
		if(PlayerPrefs.GetInt("coragem") == 0 && coragem){
			gameObject.transform.position -= new Vector3(20, 0, 0);
		}
		if(PlayerPrefs.GetInt("amizade") == 0 && amizade){
			gameObject.transform.position -= new Vector3(20, 0, 0);
		}
		if(PlayerPrefs.GetInt("sinceridade") == 0 && sinceridade){
			gameObject.transform.position -= new Vector3(20, 0, 0);
		}
	}
	
	public virtual void  OnMouseDown (){
		if(coragem){
			main.BM = "coragem";
			// The click sound plays only when the "Som" setting is exactly 1.
			if(PlayerPrefs.GetInt("Som") == 1){
				audio.Play();
			}
		}
		if(amizade){
			main.BM = "amizade";
			if(PlayerPrefs.GetInt("Som") == 1){
				audio.Play();
			}
		}
		// If several flags are set, this last one decides main.BM.
		if(sinceridade){
			main.BM = "sinceridade";
			if(PlayerPrefs.GetInt("Som") == 1){
				audio.Play();
			}
		}
		((Camera)cameraBM.GetComponent(typeof(Camera))).enabled = false;
		((Camera)cameraStage.GetComponent(typeof(Camera))).enabled = true;
	}
	
	public virtual void  Update (){
	}
	
	public virtual void  Main (){
	}
}
