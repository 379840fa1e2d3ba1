/*
 * Keeps at least one object tagged audio in the scene: whenever the tag search finds nothing, it
 * instantiates objetoQueProduzAudio, both at Start and on each physics step.
 */
using UnityEngine;

[System.Serializable]
public class MusicaMissionSelect : MonoBehaviour {
	public GameObject objetoQueProduzAudio;
	public GameObject[] aux;
	public string nomeAudio;
	
	public virtual void Start ()
	{
		Debug.Log("teste");
		aux = (GameObject[])GameObject.FindGameObjectsWithTag("audio");
		if(aux.Length <= 0){
			Object.Instantiate(objetoQueProduzAudio);
		}
	}
	
	public virtual void FixedUpdate ()
	{
		aux = (GameObject[])GameObject.FindGameObjectsWithTag("audio");
		// The spawned object needs the audio tag, or another copy spawns on every step.
		if(aux.Length <= 0){
			Object.Instantiate(objetoQueProduzAudio);
		}
	}
	
	public virtual void Main ()
	{
	}
}
