/*
 * Handles a click on an egg shop button. When versaoVIP is set and main.versao is "free", the
 * click only opens the store page. Otherwise each egg flag set in the Inspector gets its own
 * check: the red, blue, yellow and green chip balances in PlayerPrefs must each reach their
 * matching price. A purchase passes the four negated prices, plus a +1 for that egg's counter, to
 * main.adicaoInt, and plays the attached audio when "Som" is 1. main.recalculaItens is started
 * once after all nine checks.
 */
using UnityEngine;

public class compraOvo : MonoBehaviour {
	/// <summary>
	/// Each of the nine egg flags selects one PlayerPrefs counter ("ovoRed", "ovoWhite" and so on).
	/// The flags are not exclusive, so two set flags mean two separate purchase checks in one
	/// click.
	/// </summary>
	public bool OvoRed;
	public bool OvoGreen;
	public bool OvoBlue;
	public bool OvoYellow;
	public bool OvoPurple;
	public bool OvoLazuli;
	public bool OvoWhite;
	public bool OvoOrange;
	public bool OvoBlack;
	/// <summary>
	/// Every egg is priced with these same four chip prices, compared against "chipR", "chipY",
	/// "chipG" and "chipB". A price of 0 passes even when that chip key was never saved, because
	/// PlayerPrefs.GetInt returns 0 for a missing key.
	/// </summary>
	public int precoRED;
	public int precoYellow;
	public int precoGreen;
	public int precoBlue;
	public int precoLazuli;
	public bool versaoVIP;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown(){
		// The VIP gate blocks only the "free" version; any other main.versao value, such as
		// "full", falls through to the purchase checks.
		if(versaoVIP == true && main.versao == "free"){
			
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.digipet");
			
		}else{
			
			// All four balances must cover their prices before anything is spent. With chipR 5 and
			// precoRED 6, the whole block is skipped even if the other three chips are plentiful.
			if(OvoOrange == true && 
			   PlayerPrefs.GetInt("chipR")>=precoRED &&
			   PlayerPrefs.GetInt("chipB")>=precoBlue &&
			   PlayerPrefs.GetInt("chipY")>=precoYellow &&
			   PlayerPrefs.GetInt("chipG")>=precoGreen){
				
				// Prices are negated so adicaoInt receives the amount to remove; for example,
				// precoRED 3 is passed as -3.
				main.adicaoInt("chipR",-precoRED);
				main.adicaoInt("chipB",-precoBlue);
				main.adicaoInt("chipY",-precoYellow);
				main.adicaoInt("chipG",-precoGreen);
				main.adicaoInt("ovoOrange",1);
				// Sound plays only after a successful purchase, and only when the "Som" preference
				// is exactly 1.
				if(PlayerPrefs.GetInt("Som")==1){
					audio.Play();
				}
			}
			
			
			if(OvoWhite == true && 
			   PlayerPrefs.GetInt("chipR")>=precoRED &&
			   PlayerPrefs.GetInt("chipB")>=precoBlue &&
			   PlayerPrefs.GetInt("chipY")>=precoYellow &&
			   PlayerPrefs.GetInt("chipG")>=precoGreen){
				main.adicaoInt("chipR",-precoRED);
				main.adicaoInt("chipB",-precoBlue);
				main.adicaoInt("chipY",-precoYellow);
				main.adicaoInt("chipG",-precoGreen);
				main.adicaoInt("ovoWhite",1);
				if(PlayerPrefs.GetInt("Som")==1){
					audio.Play();
				}
			}
			
			if(OvoRed == true && 
			   PlayerPrefs.GetInt("chipR")>=precoRED &&
			   PlayerPrefs.GetInt("chipB")>=precoBlue &&
			   PlayerPrefs.GetInt("chipY")>=precoYellow &&
			   PlayerPrefs.GetInt("chipG")>=precoGreen){
				main.adicaoInt("chipR",-precoRED);
				main.adicaoInt("chipB",-precoBlue);
				main.adicaoInt("chipY",-precoYellow);
				main.adicaoInt("chipG",-precoGreen);
				main.adicaoInt("ovoRed",1);
				if(PlayerPrefs.GetInt("Som")==1){
					audio.Play();
				}
			}

			if(OvoBlue == true && 
			   PlayerPrefs.GetInt("chipR")>=precoRED &&
			   PlayerPrefs.GetInt("chipB")>=precoBlue &&
			   PlayerPrefs.GetInt("chipY")>=precoYellow &&
			   PlayerPrefs.GetInt("chipG")>=precoGreen){
				main.adicaoInt("chipR",-precoRED);
				main.adicaoInt("chipB",-precoBlue);
				main.adicaoInt("chipY",-precoYellow);
				main.adicaoInt("chipG",-precoGreen);
				main.adicaoInt("ovoBlue",1);
				if(PlayerPrefs.GetInt("Som")==1){
					audio.Play();
				}
			}
			
			if(OvoGreen == true && 
			   PlayerPrefs.GetInt("chipR")>=precoRED &&
			   PlayerPrefs.GetInt("chipB")>=precoBlue &&
			   PlayerPrefs.GetInt("chipY")>=precoYellow &&
			   PlayerPrefs.GetInt("chipG")>=precoGreen){
				main.adicaoInt("chipR",-precoRED);
				main.adicaoInt("chipB",-precoBlue);
				main.adicaoInt("chipY",-precoYellow);
				main.adicaoInt("chipG",-precoGreen);
				main.adicaoInt("ovoGreen",1);
				if(PlayerPrefs.GetInt("Som")==1){
					audio.Play();
				}
			}
			
			if(OvoYellow == true && 
			   PlayerPrefs.GetInt("chipR")>=precoRED &&
			   PlayerPrefs.GetInt("chipB")>=precoBlue &&
			   PlayerPrefs.GetInt("chipY")>=precoYellow &&
			   PlayerPrefs.GetInt("chipG")>=precoGreen){
				main.adicaoInt("chipR",-precoRED);
				main.adicaoInt("chipB",-precoBlue);
				main.adicaoInt("chipY",-precoYellow);
				main.adicaoInt("chipG",-precoGreen);
				main.adicaoInt("ovoYellow",1);
				if(PlayerPrefs.GetInt("Som")==1){
					audio.Play();
				}
			}

			if(OvoPurple == true && 
			   PlayerPrefs.GetInt("chipR")>=precoRED &&
			   PlayerPrefs.GetInt("chipB")>=precoBlue &&
			   PlayerPrefs.GetInt("chipY")>=precoYellow &&
			   PlayerPrefs.GetInt("chipG")>=precoGreen){
				main.adicaoInt("chipR",-precoRED);
				main.adicaoInt("chipB",-precoBlue);
				main.adicaoInt("chipY",-precoYellow);
				main.adicaoInt("chipG",-precoGreen);
				main.adicaoInt("ovoPurple",1);
				if(PlayerPrefs.GetInt("Som")==1){
					audio.Play();
				}
			}
		
			if(OvoLazuli == true && 
			   PlayerPrefs.GetInt("chipR")>=precoRED &&
			   PlayerPrefs.GetInt("chipB")>=precoBlue &&
			   PlayerPrefs.GetInt("chipY")>=precoYellow &&
			   PlayerPrefs.GetInt("chipG")>=precoGreen){
				main.adicaoInt("chipR",-precoRED);
				main.adicaoInt("chipB",-precoBlue);
				main.adicaoInt("chipY",-precoYellow);
				main.adicaoInt("chipG",-precoGreen);
				main.adicaoInt("ovoLazuli",1);
				if(PlayerPrefs.GetInt("Som")==1){
					audio.Play();
				}
			}

			if(OvoBlack == true && 
			   PlayerPrefs.GetInt("chipR")>=precoRED &&
			   PlayerPrefs.GetInt("chipB")>=precoBlue &&
			   PlayerPrefs.GetInt("chipY")>=precoYellow &&
			   PlayerPrefs.GetInt("chipG")>=precoGreen){
				main.adicaoInt("chipR",-precoRED);
				main.adicaoInt("chipB",-precoBlue);
				main.adicaoInt("chipY",-precoYellow);
				main.adicaoInt("chipG",-precoGreen);
				main.adicaoInt("ovoBlack",1);
				if(PlayerPrefs.GetInt("Som")==1){
					audio.Play();
				}
			}
			
			// Runs on every click that gets past the VIP gate, whether or not an egg was bought.
			StartCoroutine(main.recalculaItens());

		}
	}

}
