/*
 * Removes this object at Start once all eight badge flags in PlayerPrefs are nonzero; the check
 * runs only once.
 */
using UnityEngine;

[System.Serializable]
public class DestroySe8Badges : MonoBehaviour {
	
	public virtual void Start ()
	{
		if(verificaBadges()){
			Object.Destroy(gameObject);
		}
	}
	
	public virtual void Update ()
	{
	}
	
	public virtual bool verificaBadges ()
	{
		// A missing key reads as 0, so an unsaved badge counts as unearned.
		return (((((((((PlayerPrefs.GetInt("coragemBadge") != 0) && (PlayerPrefs.GetInt("amizadeBadge") != 0)) && (PlayerPrefs.GetInt("lealdadeBadge") != 0)) && (PlayerPrefs.GetInt("amorBadge") != 0)) && (PlayerPrefs.GetInt("sabedoriaBadge") != 0)) && (PlayerPrefs.GetInt("esperancaBadge") != 0)) && (PlayerPrefs.GetInt("luzBadge") != 0)) && (PlayerPrefs.GetInt("sinceridadeBadge") != 0)));
	}
	
	public virtual void Main ()
	{
	}
}
