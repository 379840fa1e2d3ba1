/*
 * Tints this object's sprite black at start and switches it to a white tint if any of the ticked
 * inspector flags matches a saved PlayerPrefs entry equal to 1. Each boolean field pairs with one
 * fixed PlayerPrefs key in Start, and the checks run one after another. None of them reverts the
 * colour, so a single match is enough. Nothing is re-read later: Update is empty, so a key saved
 * after Start only shows when the object is started again. The class reads these keys but never
 * writes them.
 */
using System;
using UnityEngine;

[Serializable]
public class mostrarLinhaEvolutiva : MonoBehaviour
{
	/// <summary>
	/// Inspector flags choosing which saved keys this sprite reacts to. Any number of them can be
	/// ticked: Start turns the sprite white if at least one ticked flag has its key set to 1, and
	/// leaves it black if none is ticked or none matches.
	/// </summary>
	public bool koromon;
	public bool Agumon;
	public bool Blackagumon;
	public bool Greymon;
	public bool Metalgreymon;
	public bool Blacktyranomon;
	public bool Metaltyranomon;
	public bool tsunomon;
	public bool Gabumon;
	public bool Garurumon;
	public bool Weregarutumon;
	public bool Yuramon;
	public bool tanemon;
	public bool palmon;
	public bool togemon;
	public bool lilimon;
	public bool motimon;
	public bool tentomon;
	public bool kabuterimon;
	public bool atrorkabuteri;
	public bool tokomon;
	public bool patamon;
	public bool angemon;
	public bool Magnaangemon;
	public bool Yokomon;
	public bool Biomon;
	public bool Birdramon;
	public bool Garudamon;
	public bool Numemon;
	public bool Etemon;
	public bool Elekmon;
	public bool Centarumon;
	public bool terriermon;
	public bool gargomon;
	public bool rapidmon;
	public bool Knightmon;
	public bool amarelomon;
	public bool sunmon;
	public bool coronamon;
	public bool firamon;
	public bool flaremon;
	public bool nyaromon;
	public bool salamon;
	public bool tailmon;
	public bool angewomon;
	public bool bukamon;
	public bool gomamon;
	public bool ikakumon;
	public bool zudomon;
	public bool pagumon;
	public bool demidevimon;
	public bool devimon;
	public bool reapermon;
	public bool gaomon;
	public bool gaogamon;
	public bool megagaogamon;
	public bool wargreymon;
	public bool metalgarurumon;
	public bool rosemon;
	public bool phoenixmon;
	public bool herculesKabuteri;
	public bool megaGargomon;
	public bool apolomon;
	public bool vikemon;
	public bool mirageGAoga;
	// Use this for initialization
	void Start () {
		// The black tint is the default and must come first, because every check below only ever
		// writes the white value. This line is what a sprite with no matching key keeps. Each line
		// calls GetComponent<SpriteRenderer>() again, so the object must carry a SpriteRenderer or
		// Start fails here.
		GetComponent<SpriteRenderer>().color = new Color(0,0,0,255);
		// Pattern for every line below: the flag must be ticked and the stored integer must be
		// exactly 1. PlayerPrefs.GetInt returns 0 for a key that has never been saved, so an
		// unsaved key keeps the sprite black, as do values such as 2 or -1. Example: apolomon
		// ticked and "Apolomon" saved as 1 gives white, while apolomon ticked with no saved key
		// stays black.
		if(apolomon&&PlayerPrefs.GetInt("Apolomon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		// The key is spelt differently from the field: mirageGAoga reads "Miragegaogamon". Keys
		// are case-sensitive strings, so renaming a field does not change which key it reads, and
		// a misspelt key silently reads 0.
		if(mirageGAoga&&PlayerPrefs.GetInt("Miragegaogamon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(vikemon&&PlayerPrefs.GetInt("Vikemon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(megaGargomon&&PlayerPrefs.GetInt("Megagargomon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		// herculesKabuteri reads "Herculeskabuterimon". The key name, not the field name, is what
		// must match the saved entry.
		if(herculesKabuteri&&PlayerPrefs.GetInt("Herculeskabuterimon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(phoenixmon&&PlayerPrefs.GetInt("Phoenixmon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(rosemon&&PlayerPrefs.GetInt("Rosemon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(wargreymon&&PlayerPrefs.GetInt("Wargreymon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(metalgarurumon&&PlayerPrefs.GetInt("Metalgarurumon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(megagaogamon&&PlayerPrefs.GetInt("Megagaogamon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(gaogamon&&PlayerPrefs.GetInt("Gaogamon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(gaomon&&PlayerPrefs.GetInt("Gaomon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(reapermon&&PlayerPrefs.GetInt("Reapermon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(devimon&&PlayerPrefs.GetInt("Devimon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(demidevimon&&PlayerPrefs.GetInt("Demidevimon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(pagumon&&PlayerPrefs.GetInt("Pagumon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		// The order of these checks has no effect on the result, since each one writes the same
		// white value. A new flag can be added anywhere in this list, as long as it has its own
		// key.
		if(zudomon&&PlayerPrefs.GetInt("Zudomon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }		
		if(ikakumon&&PlayerPrefs.GetInt("Ikakumon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(gomamon&&PlayerPrefs.GetInt("Gomamon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(bukamon&&PlayerPrefs.GetInt("Bukamon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(angewomon&&PlayerPrefs.GetInt("Angewomon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(tailmon&&PlayerPrefs.GetInt("Tailmon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(salamon&&PlayerPrefs.GetInt("Salamon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(nyaromon&&PlayerPrefs.GetInt("Nyaromon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(flaremon&&PlayerPrefs.GetInt("Flaremon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(firamon&&PlayerPrefs.GetInt("Firamon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(coronamon&&PlayerPrefs.GetInt("Coronamon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(sunmon&&PlayerPrefs.GetInt("Sunmon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(amarelomon&&PlayerPrefs.GetInt("Amarelomon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(Knightmon&&PlayerPrefs.GetInt("Knightmon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(terriermon&&PlayerPrefs.GetInt("Terriermon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(gargomon&&PlayerPrefs.GetInt("Gargomon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(rapidmon&&PlayerPrefs.GetInt("Rapidmon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		// Centarumon reads "Centauromon", which is spelt differently from the field.
		if(Centarumon&&PlayerPrefs.GetInt("Centauromon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(Elekmon&&PlayerPrefs.GetInt("Elekmon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(Numemon&&PlayerPrefs.GetInt("Numemon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(Etemon&&PlayerPrefs.GetInt("Etemon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(tokomon&&PlayerPrefs.GetInt("Tokomon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(patamon&&PlayerPrefs.GetInt("Patamon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(angemon&&PlayerPrefs.GetInt("Angemon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		// Magnaangemon reads the key "Holyangemon", not a key built from the field name.
		if(Magnaangemon&&PlayerPrefs.GetInt("Holyangemon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(koromon&&PlayerPrefs.GetInt("Koromon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(Agumon&&PlayerPrefs.GetInt("Agumon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(Blackagumon&&PlayerPrefs.GetInt("Blackagumon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(Blacktyranomon&&PlayerPrefs.GetInt("Blacktyranomon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(Metaltyranomon&&PlayerPrefs.GetInt("Metaltyranomon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(Greymon&&PlayerPrefs.GetInt("Greymon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(Metalgreymon&&PlayerPrefs.GetInt("Metalgreymon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(tsunomon&&PlayerPrefs.GetInt("Tsunomon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(Gabumon&&PlayerPrefs.GetInt("Gabumon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(Garurumon&&PlayerPrefs.GetInt("Garurumon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		// Weregarutumon reads "Weregarurumon"; the field and key spellings differ.
		if(Weregarutumon&&PlayerPrefs.GetInt("Weregarurumon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(Yuramon&&PlayerPrefs.GetInt("Yuramon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(tanemon&&PlayerPrefs.GetInt("Tanemon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(palmon&&PlayerPrefs.GetInt("Palmon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(togemon&&PlayerPrefs.GetInt("Togemon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(lilimon&&PlayerPrefs.GetInt("Lilimon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(motimon&&PlayerPrefs.GetInt("Motimon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(tentomon&&PlayerPrefs.GetInt("Tentomon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(kabuterimon&&PlayerPrefs.GetInt("Kabuterimon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		// atrorkabuteri reads "Atlorkabuterimon".
		if(atrorkabuteri&&PlayerPrefs.GetInt("Atlorkabuterimon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(Yokomon&&PlayerPrefs.GetInt("Yokomon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(Biomon&&PlayerPrefs.GetInt("Biomon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		if(Birdramon&&PlayerPrefs.GetInt("Birdramon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		// The checks end here. A flag field added without a matching line in this list has no
		// effect on the colour.
		if(Garudamon&&PlayerPrefs.GetInt("Garudamon")==1){ GetComponent<SpriteRenderer>().color = new Color(255,255,255,255); }
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
