/*
 * Clears the ganhouBadgeNova flag to 0 when this object starts.
 */
using UnityEngine;

public class resetaNewBadge : MonoBehaviour 
{
	void Start () 
	{
		PlayerPrefs.SetInt("ganhouBadgeNova",0);
	}

	void Update ()
	{
	
	}
}
