/*
 * Resets saved progress to starting values and then opens scene index 1 when this object is
 * clicked. OnMouseDown blocks repeat clicks with jaclicou, plays this object's audio only if the
 * key Som is 1, calls ResetaTUDO, waits half a second and then loads the scene. ResetaTUDO
 * overwrites a long fixed list of PlayerPrefs keys and a few static fields on main. Any key it
 * does not list keeps whatever value an earlier game left.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class newGame : MonoBehaviour
{
	/// <summary>
	/// Set on the first click and never cleared in this class, so each instance runs the reset and
	/// scene load at most once.
	/// </summary>
	public bool jaclicou;
	/// <summary>
	/// Holds the key name built in the reset loop, so after a reset it is left at the last name,
	/// challenge29.
	/// </summary>
	public string str;		//Reset
	
	public virtual void Start ()
	{
	
	}
	
	public virtual void Update ()
	{
	
	}
	
	/// <summary>
	/// Unity runs an IEnumerator OnMouseDown as a coroutine, which lets it pause with
	/// WaitForSeconds. It fires only for clicks on this object's collider.
	/// </summary>
	public virtual IEnumerator OnMouseDown()
	{
		// True only while jaclicou is false. The flag is set before the first yield, so a second
		// click during the wait finds it true and does nothing.
		if(!jaclicou==true)
		{
			jaclicou = true;
			// A missing Som key reads as 0, so sound plays only when it was explicitly stored as
			// 1.
			if(PlayerPrefs.GetInt("Som") == 1)
				audio.Play ();
			// Every key is written before the wait, so the scene change comes after the reset has
			// finished.
			ResetaTUDO();
			yield return new WaitForSeconds(0.5f);
			// Loads the scene at build index 1, which replaces the current scene.
			Application.LoadLevel(1);
		}
	}
	
	
	/// <summary>
	/// Writes starting values straight into PlayerPrefs. Unity keeps these in memory and writes
	/// them to disk on a normal quit or a PlayerPrefs.Save call, and this method makes no Save
	/// call.
	/// </summary>
	public virtual void ResetaTUDO()
	{
		PlayerPrefs.SetInt("avisouGoldTema",0);
		PlayerPrefs.SetInt ("totalMedalhas", 0);
		PlayerPrefs.SetInt ("porcentagemEvolucao", 0);
		PlayerPrefs.SetInt ("ovosChocados", 0);
		PlayerPrefs.SetInt ("missoesCompletas", 0);
		PlayerPrefs.SetInt("novaFormulaStatus",1);
		// Static copies on main are set next to their keys, because changing a key does not change
		// a value main already holds in memory.
		main.digimonNum=0;
		PlayerPrefs.SetInt ("tamerLevel", 1);
		PlayerPrefs.SetInt ("darkData", 0);
		PlayerPrefs.SetInt ("tamerExp", 0);
		PlayerPrefs.SetInt ("expToLevelUp", 100);
		PlayerPrefs.SetInt ("digimonNum", 0);
		PlayerPrefs.SetInt ("jogoSalvo1", 0);
		PlayerPrefs.SetInt ("fasesAbertas", 1);
		main.fasesAbertas  = 1;
		// Overwrites the 0 written to digimonNum above, so this key ends at 1.
		PlayerPrefs.SetInt ("digimonNum", 1);
		PlayerPrefs.SetInt ("jaZerou",0);
		PlayerPrefs.SetInt ("temVirus1", 0);
		PlayerPrefs.SetInt ("temVirus2", 0);
		PlayerPrefs.SetInt ("temVirus3", 0);
		main.BM = "";
		
		//COMIDA
		PlayerPrefs.SetInt ("carne",10);
		PlayerPrefs.SetInt ("maca",10);
		PlayerPrefs.SetInt ("cafe",10);
		PlayerPrefs.SetInt ("bit",10);
		//dinheiro
		PlayerPrefs.SetInt ("dinheiro",100);
		PlayerPrefs.SetInt ("digicoin",0);
		
		//CHIPS
		PlayerPrefs.SetInt ("chipR",0);
		PlayerPrefs.SetInt ("chipY",0);
		PlayerPrefs.SetInt ("chipB",0);
		PlayerPrefs.SetInt ("chipG",0);
		//OVOS
		PlayerPrefs.SetInt ("ovoRed", 0);
		PlayerPrefs.SetInt ("ovoBlue", 0);
		PlayerPrefs.SetInt ("ovoGreen", 0);
		PlayerPrefs.SetInt ("ovoYellow", 0);
		PlayerPrefs.SetInt ("ovoPurple", 0);
		PlayerPrefs.SetInt ("ovoOrange", 0);
		PlayerPrefs.SetInt ("ovoLazuli", 0);
		PlayerPrefs.SetInt ("ovoWhite", 0);
		PlayerPrefs.SetInt ("ovoBlack", 0);
		
		//ITENS
		PlayerPrefs.SetInt("itemLevelPlus1",0);
		PlayerPrefs.SetInt("itemLevelPlus2",0);
		PlayerPrefs.SetInt("itemLevelPlus3",0);
		PlayerPrefs.SetInt("itemDnaPlus1",0);
		PlayerPrefs.SetInt("itemDnaPlus2",0);
		PlayerPrefs.SetInt("itemDnaPlus3",0);
		PlayerPrefs.SetInt("itemGoldenApple",0);
		PlayerPrefs.SetInt("itemTrainingManual",0);
		PlayerPrefs.SetInt("itemScannerEnergy",0);
		PlayerPrefs.SetInt("itemFullHeal",0);
		
		// Item counts are zeroed first and raised below only when main.versao equals "full". Any
		// other value, including null, leaves them at zero.
		if(main.versao == "full")
		{
			PlayerPrefs.SetInt("itemLevelPlus1",5);
			PlayerPrefs.SetInt("itemLevelPlus2",3);
			PlayerPrefs.SetInt("itemLevelPlus3",1);
			PlayerPrefs.SetInt("itemDnaPlus1",3);
			PlayerPrefs.SetInt("itemDnaPlus2",2);
			PlayerPrefs.SetInt("itemDnaPlus3",1);
			PlayerPrefs.SetInt("itemGoldenApple",5);
			PlayerPrefs.SetInt("itemTrainingManual",3);
			PlayerPrefs.SetInt("itemScannerEnergy",5);
			PlayerPrefs.SetInt("itemFullHeal",3);
		}
		
		PlayerPrefs.SetInt("dragonChip",0);
		PlayerPrefs.SetInt("fireChip",0);
		PlayerPrefs.SetInt("aquaChip",0);
		PlayerPrefs.SetInt("birdChip",0);
		PlayerPrefs.SetInt("machineChip",0);
		PlayerPrefs.SetInt("beastChip",0);
		PlayerPrefs.SetInt("evilChip",0);
		PlayerPrefs.SetInt("plantChip",0);
		
		//MEDALHAS
		PlayerPrefs.SetInt("coragemBadge",0);
		PlayerPrefs.SetInt("sabedoriaBadge",0);
		PlayerPrefs.SetInt("amizadeBadge",0);
		PlayerPrefs.SetInt("lealdadeBadge",0);
		PlayerPrefs.SetInt("amorBadge",0);
		PlayerPrefs.SetInt("esperancaBadge",0);
		PlayerPrefs.SetInt("luzBadge",0);
		PlayerPrefs.SetInt("sinceridadeBadge",0);
		
		//tiros
		PlayerPrefs.SetInt("e.escudo",0);
		PlayerPrefs.SetInt("e.cura",0);
		PlayerPrefs.SetInt("n.triplo",0);
		PlayerPrefs.SetInt("e.tornado",0);
		PlayerPrefs.SetInt("n.up",0);
		PlayerPrefs.SetInt("iceRain",0);
		PlayerPrefs.SetInt("darkSphere",0);
		PlayerPrefs.SetInt("tiroInverso",0);
		PlayerPrefs.SetInt("tiroFullFrente",0);
		
		PlayerPrefs.SetInt("coragem",0);
		PlayerPrefs.SetInt("amizade",0);
		PlayerPrefs.SetInt("sinceridade",0);
		
		//temas
		PlayerPrefs.SetString ("temaHab", "normal");
		PlayerPrefs.SetString ("temaHab1", "normal");
		PlayerPrefs.SetString ("temaHab2", "normal");
		PlayerPrefs.SetInt("Tfloresta",0);
		PlayerPrefs.SetInt("TfundoDoMar",0);
		PlayerPrefs.SetInt("Tneve",0);
		PlayerPrefs.SetInt("Tceu",0);
		PlayerPrefs.SetInt("Tvulcao",0);
		PlayerPrefs.SetInt("TtoyTown",0);
		
		//habitat
		PlayerPrefs.SetInt("habitat0dormindo",0);
		PlayerPrefs.SetInt("habitat0saiuMiner",0);
		PlayerPrefs.SetInt("habitat0podeColetarMiner",0);
		PlayerPrefs.SetInt("habitat0saiuExplorer",0);
		PlayerPrefs.SetInt("habitat0podeColetarExplorer",0);
		PlayerPrefs.SetInt("habitat0saiuHacker",0);
		PlayerPrefs.SetInt("habitat0podeColetarHacker",0);

		PlayerPrefs.SetInt("habitat2",0);
		PlayerPrefs.SetInt("habitat2Ocupado",0);
		PlayerPrefs.SetInt("habitat2ovoChocando",0);
		
		PlayerPrefs.SetInt("habitat2dormindo",0);
		PlayerPrefs.SetInt("habitat2saiuMiner",0);
		PlayerPrefs.SetInt("habitat2podeColetarMiner",0);
		PlayerPrefs.SetInt("habitat2saiuExplorer",0);
		PlayerPrefs.SetInt("habitat2podeColetarExplorer",0);
		PlayerPrefs.SetInt("habitat2saiuHacker",0);
		PlayerPrefs.SetInt("habitat2podeColetarHacker",0);
		
		PlayerPrefs.SetInt("habitat1",0);
		PlayerPrefs.SetInt("habitat1Ocupado",0);
		PlayerPrefs.SetInt("habitat1ovoChocando",0);
		
		PlayerPrefs.SetInt("habitat1dormindo",0);
		PlayerPrefs.SetInt("habitat1saiuMiner",0);
		PlayerPrefs.SetInt("habitat1podeColetarMiner",0);
		PlayerPrefs.SetInt("habitat1saiuExplorer",0);
		PlayerPrefs.SetInt("habitat1podeColetarExplorer",0);
		PlayerPrefs.SetInt("habitat1saiuHacker",0);
		PlayerPrefs.SetInt("habitat1podeColetarHacker",0);
		//missoes
		PlayerPrefs.SetString("nome1","nada");
		PlayerPrefs.SetString("nome2","nada");
		PlayerPrefs.SetInt("missao1",0);
		PlayerPrefs.SetInt("missao2",0);
		PlayerPrefs.SetInt("missao3",0);
		PlayerPrefs.SetInt("missao3.1",0);
		PlayerPrefs.SetInt("missao4",0);
		PlayerPrefs.SetInt("missao5",0);
		PlayerPrefs.SetInt("missao6",0);
		PlayerPrefs.SetInt("missao7",0);
		PlayerPrefs.SetInt("missao8",0);
		PlayerPrefs.SetInt("missaoCoragem",0);
		PlayerPrefs.SetInt("missaoAmizade",0);
		PlayerPrefs.SetInt("missaoSabedoria",0);
		PlayerPrefs.SetInt("missaoAmor",0);
		PlayerPrefs.SetInt("missaoLealdade",0);
		PlayerPrefs.SetInt("missaoEsperanca",0);
		PlayerPrefs.SetInt("missaoLuz",0);
		PlayerPrefs.SetInt("missaoSinceridade",0);
		
		// Digipedia
		PlayerPrefs.SetInt("Miragegaogamon",0);
		PlayerPrefs.SetInt("Vikemon",0);
		PlayerPrefs.SetInt("Apolomon",0);
		PlayerPrefs.SetInt("Megagargomon",0);
		PlayerPrefs.SetInt("Herculeskabuterimon",0);
		PlayerPrefs.SetInt("Phoenixmon",0);
		PlayerPrefs.SetInt("Rosemon",0);
		PlayerPrefs.SetInt("Metalgarurumon",0);
		PlayerPrefs.SetInt("Koromon",0);
		PlayerPrefs.SetInt("Wargreymon",0);
		PlayerPrefs.SetInt("Agumon",0);
		PlayerPrefs.SetInt("Blackagumon",0);
		PlayerPrefs.SetInt("Blacktyranomon",0);
		PlayerPrefs.SetInt("Metaltyranomon",0);
		PlayerPrefs.SetInt("Metalgreymon",0);
		PlayerPrefs.SetInt("Greymon",0);
		PlayerPrefs.SetInt("Tsunomon",0);
		PlayerPrefs.SetInt("Gabumon",0);
		PlayerPrefs.SetInt("Garurumon",0);
		PlayerPrefs.SetInt("Weregarurumon",0);
		PlayerPrefs.SetInt("Tanemon",0);
		PlayerPrefs.SetInt("Palmon",0);
		PlayerPrefs.SetInt("Togemon",0);
		PlayerPrefs.SetInt("Lilimon",0);
		PlayerPrefs.SetInt("Motimon",0);
		PlayerPrefs.SetInt("Tentomon",0);
		PlayerPrefs.SetInt("Kabuterimon",0);
		PlayerPrefs.SetInt("Atlorkabuterimon",0);
		PlayerPrefs.SetInt("Tokomon",0);
		PlayerPrefs.SetInt("Patamon",0);
		PlayerPrefs.SetInt("Angemon",0);
		PlayerPrefs.SetInt("Holyangemon",0);
		PlayerPrefs.SetInt("Yokomon",0);
		PlayerPrefs.SetInt("Biomon",0);
		PlayerPrefs.SetInt("Birdramon",0);
		PlayerPrefs.SetInt("Garudamon",0);
		PlayerPrefs.SetInt("Numemon",0);
		PlayerPrefs.SetInt("Etemon",0);
		PlayerPrefs.SetInt("Elekmon",0);
		PlayerPrefs.SetInt("Centauromon",0);
		PlayerPrefs.SetInt("Terriermon",0);
		PlayerPrefs.SetInt("Gargomon",0);
		PlayerPrefs.SetInt("Rapidmon",0);
		PlayerPrefs.SetInt("Knightmon",0);
		PlayerPrefs.SetInt("Amarelomon",0);
		PlayerPrefs.SetInt("Sunmon",0);
		PlayerPrefs.SetInt("Coronamon",0);
		PlayerPrefs.SetInt("Firamon",0);
		PlayerPrefs.SetInt("Flaremon",0);
		PlayerPrefs.SetInt("Nyaromon",0);
		PlayerPrefs.SetInt("Salamon",0);
		PlayerPrefs.SetInt("Tailmon",0);
		PlayerPrefs.SetInt("Angewomon",0);
		PlayerPrefs.SetInt("Bukamon",0);
		PlayerPrefs.SetInt("Gomamon",0);
		PlayerPrefs.SetInt("Ikakumon",0);
		PlayerPrefs.SetInt("Zudomon",0);
		PlayerPrefs.SetInt("Pagumon",0);
		PlayerPrefs.SetInt("Demidevimon",0);
		PlayerPrefs.SetInt("Devimon",0);
		PlayerPrefs.SetInt("Reapermon",0);
		PlayerPrefs.SetInt("Gaomon",0);
		PlayerPrefs.SetInt("Gaogamon",0);
		PlayerPrefs.SetInt("Megagaogamon",0);
		//COLESAUM
		
		for(int i=1; i < 30; i++)
		{
			str = "challenge" + i;
			PlayerPrefs.SetInt(str,0);
			// Logs each key name and then its value, which has just been set to 0, so one reset
			// prints 58 log lines.
			Debug.Log(str);
			Debug.Log (PlayerPrefs.GetInt (str));

		}
	}
	
	public virtual void Main(){}
}
