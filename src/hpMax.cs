/*
 * Every physics step, reads the saved hp value of the current digimon, doubles it, and passes it
 * to the numeroAutomatico on this object.
 */
using UnityEngine;

public class hpMax : MonoBehaviour
{
	public int HP;
	public virtual void Start()
	{
		return;
	}


	public virtual void FixedUpdate()
	{
		// The keys hp, hp1 and hp2 match digimonNum 0, 1 and 2; for any other digimonNum, HP keeps
		// its last value.
		if (main.digimonNum == 0)
		{
			HP = (PlayerPrefs.GetInt("hp") * 2);
		}
		if (main.digimonNum == 1)
		{
			HP = (PlayerPrefs.GetInt("hp1") * 2);
		}
		if (main.digimonNum == 2)
		{
			HP = (PlayerPrefs.GetInt("hp2") * 2);
		}
		{
			((numeroAutomatico) gameObject.GetComponent(typeof(numeroAutomatico))).numero = HP;
		}
		return;
	}


	public virtual void Main()
	{
		return;
	}


}
