/*
 * Switches between two cameras. Start turns off cameraEscolha, and a click turns off cameraStage
 * and turns cameraEscolha on. Nothing here switches back.
 */
using UnityEngine;

[System.Serializable]
public class escolheBM : MonoBehaviour
{
	public GameObject cameraStage;
	public GameObject cameraEscolha;
	public virtual void  Start ()
	{
		((Behaviour)((Camera)cameraEscolha.GetComponent(typeof(Camera)))).enabled = false;
	}

	public virtual void  Update ()
	{	
	}

	public virtual void  OnMouseDown ()
	{
		((Behaviour)((Camera)cameraStage.GetComponent(typeof(Camera)))).enabled = false;
		((Behaviour)((Camera)cameraEscolha.GetComponent(typeof(Camera)))).enabled = true;
	}
}
