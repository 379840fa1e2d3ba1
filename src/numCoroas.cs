/*
 * At Start, counts the keys challenge1 to challenge29 whose value is 1 into the shared static
 * coroas. Each frame copies coroas into coroasATUAIS, replaced by quantidaCoroas while teste is
 * on.
 */
using UnityEngine;

[System.Serializable]
public class numCoroas : MonoBehaviour
{
	[System.NonSerialized]
	public static int coroas;
	public int coroasATUAIS;
	public bool teste;
	public int quantidaCoroas;
	public virtual void Start ()
	{
		//COLESAUM
		
		string str = null;
		// Reset to 0 first, since the static value is shared and would otherwise add to an earlier
		// count.
		coroas = 0;
		for(int i = 1; i < 30; i++)
		{
			str = "challenge" + i.ToString();
			if(PlayerPrefs.GetInt(str)==1)
				coroas++;
		}
	}
	public virtual void Update ()
	{
		// While teste is true, quantidaCoroas replaces the counted value every frame.
		if(teste==true)
			coroas = quantidaCoroas;
		coroasATUAIS=coroas;
	}
	public virtual void Main(){}
}
