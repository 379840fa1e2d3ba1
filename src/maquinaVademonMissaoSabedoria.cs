/*
 * Runs a fight with four counter objects that take turns in pairs. Start arms counters 0 and 2.
 * mudaCounter then swaps the armed pair between {0,2} and {1,3} every 10 seconds and reschedules
 * itself. Once every tiros and counters entry is destroyed, the centro Enemy's HP is set to 1. The
 * counters array needs at least four entries.
 */
using UnityEngine;
[System.Serializable]
public class maquinaVademonMissaoSabedoria : MonoBehaviour
{
	public GameObject[] counters;
	public GameObject[] tiros;
	public GameObject centro;
	/// <summary>
	/// True while the {0,2} pair is armed, so the next swap arms {1,3}.
	/// </summary>
	public bool flag = true;
	public virtual void Start()
	{
		(((botaoDaMorteDoVademon)counters[0].gameObject.GetComponent(typeof(botaoDaMorteDoVademon)))).entraModoCounter();
		(((botaoDaMorteDoVademon)counters[2].gameObject.GetComponent(typeof(botaoDaMorteDoVademon)))).entraModoCounter();
		// Invoke finds the method by its name string, so renaming mudaCounter quietly stops the
		// cycle.
		Invoke("mudaCounter", 10);
	}

	public virtual void FixedUpdate()
	{
		if (verificaMorte() && centro != null)
		{
			(((Enemy)centro.gameObject.GetComponent(typeof(Enemy)))).HP = 1;
		}
	}

	/// <summary>
	/// Destroyed Unity objects compare equal to null, so this returns true only when every entry of
	/// both arrays has been destroyed. Empty arrays also return true.
	/// </summary>
	public virtual bool verificaMorte()
	{
		foreach (GameObject uaa in tiros)
		{
			if (uaa != null)
			{
				return false;
			}
		}
		foreach (GameObject um in counters)
		{
			if (um != null)
			{
				return false;
			}
		}
		return true;
	}

	public virtual void mudaCounter()
	{
		if (flag)
		{
			if (counters[0] != null)
			{
				(((botaoDaMorteDoVademon)counters[0].gameObject.GetComponent(typeof(botaoDaMorteDoVademon)))).saiModoCounter();
			}
			if (counters[2] != null)
			{
				(((botaoDaMorteDoVademon)counters[2].gameObject.GetComponent(typeof(botaoDaMorteDoVademon)))).saiModoCounter();
			}
			if (counters[1] != null)
			{
				(((botaoDaMorteDoVademon)counters[1].gameObject.GetComponent(typeof(botaoDaMorteDoVademon)))).entraModoCounter();
			}
			if (counters[3] != null)
			{
				(((botaoDaMorteDoVademon)counters[3].gameObject.GetComponent(typeof(botaoDaMorteDoVademon)))).entraModoCounter();
			}
			flag = false;
		}
		else
		{
			if (counters[1] != null)
			{
				(((botaoDaMorteDoVademon)counters[1].gameObject.GetComponent(typeof(botaoDaMorteDoVademon)))).saiModoCounter();
			}
			if (counters[3] != null)
			{
				(((botaoDaMorteDoVademon)counters[3].gameObject.GetComponent(typeof(botaoDaMorteDoVademon)))).saiModoCounter();
			}
			if (counters[0] != null)
			{
				(((botaoDaMorteDoVademon)counters[0].gameObject.GetComponent(typeof(botaoDaMorteDoVademon)))).entraModoCounter();
			}
			if (counters[2] != null)
			{
				(((botaoDaMorteDoVademon)counters[2].gameObject.GetComponent(typeof(botaoDaMorteDoVademon)))).entraModoCounter();
			}
			flag = true;
		}
		// Keeps rescheduling for as long as the component exists, even after all counters are
		// gone.
		Invoke("mudaCounter", 10);
	}

	public virtual void Main()
	{
	}
}
