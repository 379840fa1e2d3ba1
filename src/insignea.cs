/*
 * At start, removes a badge object unless the saved flag for its badge is nonzero. Each bool picks
 * one saved key to check.
 */
using UnityEngine;
using System;

public class insignea : MonoBehaviour
{
	/// <summary>
	/// Several bools can be set at once; the object is destroyed if any selected key reads 0. With
	/// none set, the object always stays.
	/// </summary>
	public bool coragem;
	public bool sabedoria;
	public bool amizade;
	public bool lealdade;
	public bool amor;
	public bool esperanca;
	public bool luz;
	public bool sinceridade;

	public virtual void Start()
	{
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so a badge that was never
		// earned is removed as well.
		if (coragem)
		{
			if (PlayerPrefs.GetInt("coragemBadge")==0)
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
		if (sabedoria)
		{
			if (PlayerPrefs.GetInt("sabedoriaBadge")==0)
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
		if (amizade)
		{
			if (PlayerPrefs.GetInt("amizadeBadge")==0)
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
		if (lealdade)
		{
			if (PlayerPrefs.GetInt("lealdadeBadge")==0)
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
		if (amor)
		{
			if (PlayerPrefs.GetInt("amorBadge")==0)
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
		if (esperanca)
		{
			if (PlayerPrefs.GetInt("esperancaBadge")==0)
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
		if (luz)
		{
			if (PlayerPrefs.GetInt("luzBadge")==0)
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
		if (sinceridade)
		{
			if (PlayerPrefs.GetInt("sinceridadeBadge")==0)
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}
		return;
	}


	public virtual void Update()
	{
		return;
	}


	public virtual void Main()
	{
		return;
	}
}
