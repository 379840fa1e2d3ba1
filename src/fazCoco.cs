/*
 * Spawns droppings for the active slot. Every physics step it reads that slot's PlayerPrefs
 * counter: "coco" when main.digimonNum is 0, "coco1" when it is 1, "coco2" when it is 2. When the
 * counter reaches 100, it plays a sound if "Som" is 1, creates coco at the Digimon's position one
 * unit further along z, sets the counter to 0 and raises main.sujeira. This code only reads and
 * resets the counter.
 */
using UnityEngine;

[System.Serializable]
public class fazCoco : MonoBehaviour
{
	public GameObject coco;
	public GameObject Digimon;
	public GameObject som;
	
	public virtual void  Start ()
	{
	}

	public virtual void  FixedUpdate ()
	{
	
		if (PlayerPrefs.GetFloat("coco") >= 100 && main.digimonNum == 0) {
			
			if (PlayerPrefs.GetInt("Som") == 1) {
				som.audio.Play();
			}
			Instantiate(coco,new Vector3(Digimon.transform.position.x,Digimon.transform.position.y,Digimon.transform.position.z+1), Quaternion.identity);
			// The counter is set to 0 rather than reduced by 100, so anything over 100 is lost; a
			// counter at 130 also goes to 0.
			PlayerPrefs.SetFloat("coco",0);
			// clicaDestroy lowers main.sujeira again when a "limpa" click removes an object.
			main.sujeira++;
		}
		if (PlayerPrefs.GetFloat("coco1") >= 100 && main.digimonNum == 1) {
			if (PlayerPrefs.GetInt("Som") == 1) {
				som.audio.Play();
			}
			Instantiate(coco,new Vector3(Digimon.transform.position.x,Digimon.transform.position.y,Digimon.transform.position.z+1), Quaternion.identity);
			PlayerPrefs.SetFloat("coco1",0);
			main.sujeira++;
		}
		if (PlayerPrefs.GetFloat("coco2") >= 100 && main.digimonNum == 2) {
			if (PlayerPrefs.GetInt("Som") == 1) {
				som.audio.Play();
			}
			Instantiate(coco, new Vector3(Digimon.transform.position.x,Digimon.transform.position.y,Digimon.transform.position.z+1), Quaternion.identity);
			PlayerPrefs.SetFloat("coco2",0);
			main.sujeira++;
		}
	}
}
