/*
 * Every physics step rewrites this object's Text from the mainMission on MainMission, showing
 * either the total mission count or the current mission's one-based number.
 */
using UnityEngine;
using UnityEngine.UI;

public class numeroTotalMission : MonoBehaviour 
{	
	public GameObject MainMission;
	public bool numeroTotal = false;
	public int aux = 0;
	void Start()
	{
		
	}
	
	void FixedUpdate()
	{
		aux = MainMission.GetComponent<mainMission>().missaoAtual;
		// missaoAtual counts from zero, so index 0 displays as "1".
		aux++;
		if(numeroTotal)
		{
			gameObject.GetComponent<Text>().text = MainMission.GetComponent<mainMission>().missoes.Length.ToString();		
		}
		else
		{
			gameObject.GetComponent<Text>().text = aux.ToString();	
		}
	}
}
