using System;
using UnityEngine;

/// <summary>
/// Has no behaviour; attaching it changes nothing.
/// </summary>
[Serializable]
public class mudaSetSkillTagBattle : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
