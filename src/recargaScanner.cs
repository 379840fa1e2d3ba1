/*
 * Refills scanEnergy to 100 on click: the normal version spends one digicoin if any remain, and
 * the vip version opens an external page in the free build and otherwise costs 100 dinheiro.
 */
using UnityEngine;

public class recargaScanner : MonoBehaviour 
{
	public bool vip;
	public int aux;
	void Start () {
	
	}

	void Update () {
	
	}
	void OnMouseDown()
	{ 
		if(vip == false)
		{
			if(PlayerPrefs.GetInt("digicoin")>0)
			{
			aux = PlayerPrefs.GetInt("digicoin");
			aux--;
			PlayerPrefs.SetInt("digicoin",aux);
			PlayerPrefs.SetInt("scanEnergy",100);
			}
		}
		if(vip == true)
		{
			if(main.versao == "free")
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.BralenexGames.DigipetX");
			else if(PlayerPrefs.GetInt("dinheiro") > 99)
			{
			main.adicaoInt("dinheiro",-100);
			PlayerPrefs.SetInt("scanEnergy",100);
			}
		}
	}
}
