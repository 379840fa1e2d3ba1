/*
 * Shows a theme for sale, charges for it once, and then sets it as the open slot's theme.
 * Ownership is the PlayerPrefs key named by nomeItem, where 1 means owned. Update polls that key
 * into verificaCompra and removes the buy marker once the key reads 1.
 */
using UnityEngine;

[System.Serializable]
public class compraTema : MonoBehaviour{
	public string nomeItem;
	public int preco;
	public int divida;
	public GameObject buy;
	public bool vip;
	public int verificaCompra;
	
	public void Start ()
	{
		// Any compraTema whose nomeItem is "normal" always counts as owned.
		PlayerPrefs.SetInt ("normal", 1);
		verificaCompra = PlayerPrefs.GetInt(nomeItem);
	}
	
	public void Update ()
	{
		verificaCompra = PlayerPrefs.GetInt(nomeItem);
		if (verificaCompra == 1&&buy!=null) {
			Destroy(buy);
			
		}
	}
	
	public void OnMouseDown ()
	{
		// verificaCompra is refreshed only in Update, so the click that buys a theme does not also
		// equip it. A later click does.
		if (verificaCompra == 0) {
			// In the free version a vip theme opens the store page and is not sold.
			if (vip && main.versao == "free") {
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.BralenexGames.DigipetX");
			} else {
				if (PlayerPrefs.GetInt ("dinheiro") >= preco) {
					// The price goes through main.adicaoInt as a negative amount. With too little
					// dinheiro nothing changes.
					main.adicaoInt ("dinheiro", preco * -1);
					if (PlayerPrefs.GetInt ("Som") == 1)
						audio.Play ();
					PlayerPrefs.SetInt (nomeItem, 1);
				}
			}
		} else {
			if (main.digimonNum == 0) PlayerPrefs.SetString("temaHab",nomeItem);
			if (main.digimonNum == 1) PlayerPrefs.SetString("temaHab1",nomeItem);
			if (main.digimonNum == 2) PlayerPrefs.SetString("temaHab2",nomeItem);
		}
	}
}
