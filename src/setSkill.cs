/*
 * On click, records the current scene index in "sceneDeAntes" and loads scene 20; from scene 5 or
 * 70 it also sets "stageSelect" or "missionSelect" to 1.
 */
using System;
using UnityEngine;

[System.Serializable]
public class setSkill : MonoBehaviour
{
	public int numero;
	// Use this for initialization
	public void Start ()
	{
		
	}
	
	public void Update ()
	{

	}

	public void OnMouseDown ()
	{
		numero = Application.loadedLevel;
		if (Application.loadedLevel == 5)
		PlayerPrefs.SetInt("stageSelect",1);

		if(Application.loadedLevel == 70)
		PlayerPrefs.SetInt("missionSelect",1);

		PlayerPrefs.SetInt ("sceneDeAntes", numero);
		Application.LoadLevel(20);
	}
}
