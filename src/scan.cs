/*
 * Tracks the first enemy tagged "enemyColiseum" and awards it a prize chip when that enemy is
 * gone. Start clears the "premioGanhoScan" key, picks three possible chips from the enemy's name
 * in atualizaItens and then rolls one in sorteio; that order matters, since rolling first would
 * pick from unset item fields. Each physics step the object follows the enemy. Once the enemy is
 * destroyed, it grants the chip through main.adicaoInt, saves its name under "premioGanhoScan" and
 * destroys itself.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class scan : MonoBehaviour
{
	/// <summary>
	/// Only element 0 is used. Unity's destroyed objects compare equal to null, so that test
	/// turning false is what starts the payout.
	/// </summary>
	public GameObject[] inimigo;
	public GameObject spriteItem;
	/// <summary>
	/// Set only when an enemy existed at start and cleared at payout, so the reward is granted at
	/// most once.
	/// </summary>
	private bool flag;

	private int aux;

	/// <summary>
	/// The chip names are passed to main.adicaoInt and stored in PlayerPrefs; each matches the chip
	/// sprite field of the same name.
	/// </summary>
	private string item1;
	private string item2;
	private string item3;

	private Sprite item1Sprite;
	private Sprite item2Sprite;
	private Sprite item3Sprite;

	private String premioSorteado;

	public Sprite evilChip;
	public Sprite dragonChip;
	public Sprite aquaChip;
	public Sprite fireChip;
	public Sprite birdChip;
	public Sprite plantChip;
	public Sprite machineChip;
	public Sprite beastChip;

	public void Start ()
	{
		// Readers of this key see an empty string until a prize has actually been granted.
		PlayerPrefs.SetString ("premioGanhoScan",String.Empty);

		spriteItem = GameObject.Find ("itemSprite");

		inimigo = GameObject.FindGameObjectsWithTag ("enemyColiseum");

		if (inimigo [0] != null) {
			flag = true;
		}
	
		atualizaItens ();
		sorteio ();
	}

	public void FixedUpdate ()
	{
		if (inimigo [0] != null) {
			gameObject.transform.position = inimigo [0].gameObject.transform.position;
		} else if (flag) {
			flag = false;
			// The amount granted equals "rankJogado", from 1 to 3. Any other value grants nothing,
			// but the prize name is still stored.
			if (PlayerPrefs.GetInt ("rankJogado") == 1) {
				main.adicaoInt (premioSorteado, 1);
			}
			if (PlayerPrefs.GetInt ("rankJogado") == 2) {
				main.adicaoInt (premioSorteado, 2);
			}
			if (PlayerPrefs.GetInt ("rankJogado") == 3) {
				main.adicaoInt (premioSorteado, 3);
			}

			PlayerPrefs.SetString ("premioGanhoScan",premioSorteado);
			Debug.Log("setou nome no player pref");
			Debug.Log(premioSorteado);
			Destroy (gameObject);
		}
	
		// This re-applies the prize's sprite every step. When two items name the same chip,
		// several branches match but set the same sprite.
		if (premioSorteado == item1 && spriteItem != null) {
			(spriteItem.gameObject.GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).sprite = item1Sprite;
		}
		if (premioSorteado == item2 && spriteItem != null) {
			(spriteItem.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite = item2Sprite;
		}
		if (premioSorteado == item3 && spriteItem != null) {
			(spriteItem.gameObject.GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).sprite = item3Sprite;


		}
	}

	public void atualizaItens ()
	{
		if (inimigo [0] != null) {
			// Instantiated objects carry Unity's "(Clone)" suffix, so the names must include it.
			// If no name matches, the items and sprites stay null.
			if (inimigo [0].gameObject.name == "C_SkullGreymon(Clone)") {
				item1 = "evilChip";
				item2 = "dragonChip";
				item3 = "fireChip";

				item1Sprite = evilChip;
				item2Sprite = dragonChip;
				item3Sprite = fireChip;
			}
		
			if (inimigo [0].gameObject.name == "C_Seamon(Clone)") {
				// A chip listed twice gets the combined odds; for Seamon, aquaChip is item2 plus
				// item3, 35% + 36% = 71%.
				item1 = "dragonChip";
				item2 = "aquaChip";
				item3 = "aquaChip";
			
				item1Sprite = dragonChip;
				item2Sprite = aquaChip;
				item3Sprite = aquaChip;
			}
		
		
			if (inimigo [0].gameObject.name == "C_Ladydevimon(Clone)") {
				item1 = "evilChip";
				item2 = "evilChip";
				item3 = "machineChip";

				item1Sprite = evilChip;
				item2Sprite = evilChip;
				item3Sprite = machineChip;
			}
		
			if (inimigo [0].gameObject.name == "C_Piedmon(Clone)") {
				item1 = "evilChip";
				item2 = "evilChip";
				item3 = "machineChip";

				item1Sprite = evilChip;
				item2Sprite = evilChip;
				item3Sprite = machineChip;
			}
		
			if (inimigo [0].gameObject.name == "C_Pixiemon(Clone)") {
				item1 = "beastChip";
				item2 = "birdChip";
				item3 = "birdChip";

				item1Sprite = beastChip;
				item2Sprite = birdChip;
				item3Sprite = birdChip;
			}
		
			if (inimigo [0].gameObject.name == "C_Metalseadramon(Clone)") {
				item1 = "machineChip";
				item2 = "aquaChip";
				item3 = "dragonChip";

				item1Sprite = machineChip;
				item2Sprite = aquaChip;
				item3Sprite = dragonChip;
			}
		
			if (inimigo [0].gameObject.name == "C_Megafloramon(Clone)") {
				item1 = "plantChip";
				item2 = "plantChip";
				item3 = "birdChip";

				item1Sprite = plantChip;
				item2Sprite = plantChip;
				item3Sprite = birdChip;
			}
		
			if (inimigo [0].gameObject.name == "C_Sabreleomon(Clone)") {
				item1 = "beastChip";
				item2 = "fireChip";
				item3 = "beastChip";

				item1Sprite = beastChip;
				item2Sprite = fireChip;
				item3Sprite = beastChip;
			}
		
		}

	}



	public void sorteio ()
	{

		// Gives 0 to 99. Values 71 to 99 pick item1 (29%), 36 to 70 pick item2 (35%), 0 to 35 pick
		// item3 (36%).
		aux = UnityEngine.Random.Range (0, 100);

		// Boundaries traced: aux 71 picks item1, 70 and 36 pick item2, and 35 picks item3.
		if (aux > 70) {

			premioSorteado = item1;

			if (spriteItem != null) {
				(spriteItem.gameObject.GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).sprite = item1Sprite;
			}
		
		} else if (aux > 35) {

			premioSorteado = item2;

			if (spriteItem != null) {

				(spriteItem.gameObject.GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).sprite = item2Sprite;
			}

		} else if (aux >= 0) {

			premioSorteado = item3;

			if (spriteItem != null) {
				(spriteItem.gameObject.GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).sprite = item3Sprite;
			}
		} else {
			(spriteItem.gameObject.GetComponent (typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
		}

	}
}
