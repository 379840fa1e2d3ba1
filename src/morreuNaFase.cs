/*
 * Start sets ColiseumVitoria to 1, and each physics step sets it to 0 once digimon is null.
 */
using UnityEngine;
[System.Serializable]
public class morreuNaFase : MonoBehaviour
{
	public GameObject digimon;
	public virtual void Start()
	{
		PlayerPrefs.SetInt("ColiseumVitoria", 1);
	}

	public virtual void FixedUpdate()
	{
		if (digimon == null)
		{
			PlayerPrefs.SetInt("ColiseumVitoria", 0);
		}
	}

	public virtual void Main()
	{
	}
}
