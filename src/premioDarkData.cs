/*
 * At start shows the saved premioDarkData reward and adds it to the active slot's key: TRpoints,
 * TRpoints1 or TRpoints2 for digimonNum 0, 1 or 2.
 */
using UnityEngine;

public class premioDarkData : MonoBehaviour 
{
	public int aux = 0;
	public int b;
	void Start () 
	{
		aux = PlayerPrefs.GetInt("premioDarkData");
		gameObject.GetComponent<numeroAutomatico>().numero = aux;
		if(main.digimonNum == 0)
		{	
			b = PlayerPrefs.GetInt("TRpoints");
			b += aux;
			PlayerPrefs.SetInt("TRpoints", b);
		}
		if(main.digimonNum == 1)
		{	
			b = PlayerPrefs.GetInt("TRpoints1");
			b += aux;
			PlayerPrefs.SetInt("TRpoints1", b);
		}
		if(main.digimonNum == 2)
		{	
			b = PlayerPrefs.GetInt("TRpoints2");
			b += aux;
			PlayerPrefs.SetInt("TRpoints2", b);
		}
	}

	void Update () 
	{

	}
}
