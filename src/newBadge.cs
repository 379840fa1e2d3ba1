using System;
using UnityEngine;


[Serializable]
public class newBadge : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		// A missing key reads as 0, so the marker is also removed when no badge has ever been
		// recorded.
		if(PlayerPrefs.GetInt("ganhouBadgeNova")==0){
			Destroy(gameObject);
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
