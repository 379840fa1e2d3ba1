/*
 * Every physics step copies texto into alvo's Text, so changes to texto show on the next step.
 */
using UnityEngine;
using UnityEngine.UI;

public class passaString : MonoBehaviour 
{
	public string texto;
	public GameObject alvo;

	void Start () 
	{
	
	}
	
	void FixedUpdate () 
	{
		alvo.gameObject.GetComponent<Text>().text = texto;
	}
}
