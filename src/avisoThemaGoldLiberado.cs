/*
 * Spawns aviso at start if all eight badge keys are nonzero and avisouGoldTema is still 0, then
 * sets avisouGoldTema to 1 so the notice does not appear again.
 */
using System;
using UnityEngine;

[Serializable]
public class avisoThemaGoldLiberado : MonoBehaviour
{
	public GameObject aviso;

	public avisoThemaGoldLiberado ()
	{
	}

	public virtual void Start ()
	{
		
		if (verificaBadges () && (PlayerPrefs.GetInt ("avisouGoldTema") == 0)) {
			PlayerPrefs.SetInt ("avisouGoldTema", 1);
			Instantiate (aviso);
		}
		
			
	}

	public virtual void Update ()
	{
		
	}
	
	public virtual  bool verificaBadges ()
	{
		bool  flag;
		
		// The else-if chain returns false at the first badge key that is zero; only when all eight
		// are nonzero does the final assignment set true.
		if (PlayerPrefs.GetInt ("coragemBadge") == 0)
			flag = false;
		else
		if (PlayerPrefs.GetInt ("amizadeBadge") == 0)
			flag = false;
		else
		if (PlayerPrefs.GetInt ("lealdadeBadge") == 0)
			flag = false;
		else
		if (PlayerPrefs.GetInt ("amorBadge") == 0)
			flag = false;
		else
		if (PlayerPrefs.GetInt ("sabedoriaBadge") == 0)
			flag = false;
		else
		if (PlayerPrefs.GetInt ("esperancaBadge") == 0)
			flag = false;
		else
		if (PlayerPrefs.GetInt ("luzBadge") == 0)
			flag = false;
		else
		if (PlayerPrefs.GetInt ("sinceridadeBadge") == 0)
			flag = false;
		else
		
		flag = true;
		
		return flag;
		
	}
	
	public virtual void Main ()
	{
	}
}
