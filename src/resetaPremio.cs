/*
 * Clears the saved premioGanhoScan string at start and logs the result.
 */
using UnityEngine;

public class resetaPremio : MonoBehaviour 
{

	void Start () 
	{
		PlayerPrefs.SetString("premioGanhoScan",  string.Empty);
		Debug.Log(PlayerPrefs.GetString("premioGanhoScan"));
	}

	void Update () 
	{

	}


}
