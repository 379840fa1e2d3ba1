/*
 * Runs the paid egg revert for the current slot. FixedUpdate fades two squares and shows a no-gold
 * warning while mainRevert.ovoEscolhido is empty or the stored "dinheiro" is below 1000. A click
 * under the opposite conditions starts OnMouseDown, which calls the ovo method matching the chosen
 * egg to write the slot's new name and attribute. It then resets the slot's stats in PlayerPrefs
 * and reloads main, waits four seconds, charges 1000 through main.adicaoInt and loads scene 113.
 * Slot keys have no suffix for main.digimonNum 0 and a "1" or "2" suffix for 1 and 2.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class StartRevert : MonoBehaviour {

	public GameObject quadrado1, quadrado2;
	public int currentMedal;
	public int dnaResultante, num;
	public GameObject luz;
	/// <summary>
	/// Blocks a second revert while the first is waiting; only Start sets it back to true, so one
	/// instance of this component allows one revert.
	/// </summary>
	public bool podeClicar;
	public GameObject avisoNoGold;
	/// <summary>
	/// Holds the single warning instance made from avisoNoGold, so FixedUpdate creates at most one
	/// copy and can destroy it once money returns.
	/// </summary>
	private GameObject clone;
	public GameObject reverting;

	public virtual void  Start (){
		podeClicar = true;
	}

	public virtual void  FixedUpdate (){
		// Alpha 0.15 marks the button as unusable; the test matches the click guard in OnMouseDown
		// except for podeClicar.
		if (((mainRevert.ovoEscolhido == string.Empty) || (PlayerPrefs.GetInt("dinheiro") < 1000))) {
			Color cor1 = quadrado1.GetComponent<SpriteRenderer>().color;
			cor1.a = 0.15f;
			quadrado1.GetComponent<SpriteRenderer>().color = cor1;
			Color cor2 = quadrado2.GetComponent<SpriteRenderer>().color;
			cor2.a = 0.15f;
			quadrado2.GetComponent<SpriteRenderer>().color = cor2;
		} else {
			Color cor1 = quadrado1.GetComponent<SpriteRenderer>().color;
			cor1.a = 1;
			quadrado1.GetComponent<SpriteRenderer>().color = cor1;
			Color cor2 = quadrado2.GetComponent<SpriteRenderer>().color;
			cor2.a = 1;
			quadrado2.GetComponent<SpriteRenderer>().color = cor2;
		}

		// The warning appears on the first tick that money is below 1000 and is destroyed on the
		// first tick it is 1000 or more; the null check stops a new copy from being made every
		// physics step.
		if (PlayerPrefs.GetInt("dinheiro") < 1000) {
			if (clone == null){
				clone = ((GameObject)Instantiate(avisoNoGold));
			}
		}
		else if (clone != null) {
			Destroy(clone.gameObject);
		}
	}
	/// <summary>
	/// Unity runs an IEnumerator OnMouseDown as a coroutine, which lets the four-second wait below
	/// pause the revert partway through.
	/// </summary>
	public virtual IEnumerator  OnMouseDown (){
		// All three must hold: an egg is chosen, at least 1000 is stored as "dinheiro", and no
		// revert is already under way.
		if (((mainRevert.ovoEscolhido != string.Empty)&&(PlayerPrefs.GetInt("dinheiro") >= 1000)&& podeClicar)) {
			podeClicar = false;
			// The light effect spawns at a fixed world position before the egg method runs.
			Instantiate (luz, new Vector3(1.33f, 2.22f, -2.3f), Quaternion.identity);
			// At most one branch matches a known egg name; an unknown name runs none of them, yet
			// the stat reset, the charge and the scene change below still happen.
			if (mainRevert.ovoEscolhido == "ovoYellow") {
				ovoYellow(); }
			if (mainRevert.ovoEscolhido == "ovoRed") {
				ovoRed(); }
			if (mainRevert.ovoEscolhido == "ovoGreen") {
				ovoGreen(); }
			if (mainRevert.ovoEscolhido == "ovoBlue") {
				ovoBlue(); }
			if (mainRevert.ovoEscolhido == "ovoPurple") {
				ovoPurple(); }
			if (mainRevert.ovoEscolhido == "ovoWhite") {
				ovoWhite(); }
			if (mainRevert.ovoEscolhido == "ovoOrange") {
				ovoOrange(); }
			if (mainRevert.ovoEscolhido == "ovoLazuli") {
				ovoLazuli(); }
			if (mainRevert.ovoEscolhido == "ovoBlack") {
				ovoBlack(); }
			// reverting keeps its prefab's own position, unlike luz.
			Instantiate(reverting);

			// Resets the active slot to a fresh baby stage; a digimonNum outside 0 to 2 matches no
			// block and leaves the stats unchanged.
			if (main.digimonNum == 0) {
				PlayerPrefs.SetFloat ("fome", 10);
				PlayerPrefs.SetFloat ("coco", 1);
				PlayerPrefs.SetFloat ("alegria", 50);
				PlayerPrefs.SetFloat ("sono", 1);
				PlayerPrefs.SetFloat ("vida", 100);
				PlayerPrefs.SetInt("bmGauge", 0);
				PlayerPrefs.SetString ("estagio", "bebe");
				PlayerPrefs.SetInt ("power", 1);
				PlayerPrefs.SetInt ("stamina", 1);
				PlayerPrefs.SetInt ("hp", 10);
				PlayerPrefs.SetInt ("level", 1);

				// Medals must be read before they are zeroed below. Each five medals add one DNA
				// point by integer division, e.g. dna 3 and 12 medals give 3 + 12/5 = 5, which is
				// stored as both dna and TRpoints.
				num = PlayerPrefs.GetInt ("dna");
				currentMedal = PlayerPrefs.GetInt("possuiMedalhas");
				dnaResultante = num + (currentMedal/5);

				PlayerPrefs.SetInt ("dna", dnaResultante);
				PlayerPrefs.SetInt ("TRpoints", dnaResultante);

				PlayerPrefs.SetString ("specialSkill", "bolhas");
				PlayerPrefs.SetInt ("possuiMedalhas", 0);
			}

			// Same reset as slot 0, using the "1" key suffix.
			if (main.digimonNum == 1) {
				PlayerPrefs.SetFloat ("fome1", 10);
				PlayerPrefs.SetFloat ("coco1", 1);
				PlayerPrefs.SetFloat ("alegria1", 50);
				PlayerPrefs.SetFloat ("sono1", 1);
				PlayerPrefs.SetFloat ("vida1", 100);
				PlayerPrefs.SetString ("estagio1", "bebe");
				PlayerPrefs.SetInt ("power1", 1);
				PlayerPrefs.SetInt("bmGauge1", 0);
				PlayerPrefs.SetInt ("stamina1", 1);
				PlayerPrefs.SetInt ("hp1", 10);
				PlayerPrefs.SetInt ("level1", 1);

				num = PlayerPrefs.GetInt ("dna1");
				currentMedal = PlayerPrefs.GetInt("possuiMedalhas1");
				dnaResultante = num + (currentMedal/5);

				PlayerPrefs.SetInt ("dna1", dnaResultante);
				PlayerPrefs.SetInt ("TRpoints1", dnaResultante);

				PlayerPrefs.SetString ("specialSkill1", "bolhas");
				PlayerPrefs.SetInt ("possuiMedalhas1", 0);
			}

			// Same reset as slot 0, using the "2" key suffix.
			if (main.digimonNum == 2) {
				PlayerPrefs.SetFloat ("fome2", 10);
				PlayerPrefs.SetFloat ("coco2", 1);
				PlayerPrefs.SetFloat ("alegria2", 50);
				PlayerPrefs.SetFloat ("sono2", 1);
				PlayerPrefs.SetFloat ("vida2", 100);
				PlayerPrefs.SetString ("estagio2", "bebe");
				PlayerPrefs.SetInt ("power2", 1);
				PlayerPrefs.SetInt ("stamina2", 1);
				PlayerPrefs.SetInt("bmGauge2", 0);
				PlayerPrefs.SetInt ("hp2", 10);
				PlayerPrefs.SetInt ("level2", 1);

				num = PlayerPrefs.GetInt ("dna2");
				currentMedal = PlayerPrefs.GetInt("possuiMedalhas2");
				dnaResultante = num + (currentMedal/5);

				PlayerPrefs.SetInt ("dna2", dnaResultante);
				PlayerPrefs.SetInt ("TRpoints2", dnaResultante);

				PlayerPrefs.SetString ("specialSkill2", "bolhas");
				PlayerPrefs.SetInt ("possuiMedalhas2", 0);
			}
			// The slot's stats in main follow the reset keys, so a later main.Save keeps them.
			main.Load();

			// Money was checked at click time, but the charge and scene change happen only after
			// this wait, while podeClicar blocks repeat clicks.
			yield return new WaitForSeconds (4);

			main.adicaoInt ("dinheiro", -1000);
			// The scene is picked by build index, so reordering the build list changes where this
			// leads.
			Application.LoadLevel(113);
		}
	}
	
	/// <summary>
	/// Each ovo method follows this pattern: it writes the attribute and name for the current slot,
	/// then passes the egg's key and -1 to main.adicaoInt. That key is the same string
	/// mainRevert.ovoEscolhido holds for the egg.
	/// </summary>
	public virtual void  ovoYellow (){
		if (main.digimonNum == 0) {
			PlayerPrefs.SetString ("atributo", "fogo");
			PlayerPrefs.SetString ("nome", "Botamon");
		}

		if (main.digimonNum == 1) {
			PlayerPrefs.SetString ("atributo1", "fogo");
			PlayerPrefs.SetString ("nome1", "Botamon");
		}

		if (main.digimonNum == 2) {
			PlayerPrefs.SetString ("atributo2", "fogo");
			PlayerPrefs.SetString ("nome2", "Botamon");
		}

		main.adicaoInt ("ovoYellow", -1);
	}

	public virtual void  ovoRed (){
		if (main.digimonNum == 0) {
			PlayerPrefs.SetString ("atributo", "gelo");
			PlayerPrefs.SetString ("nome", "Gabumonbebe");
		}

		if (main.digimonNum == 1) {
			PlayerPrefs.SetString ("atributo1", "gelo");
			PlayerPrefs.SetString ("nome1", "Gabumonbebe");
		}

		if (main.digimonNum == 2) {
			PlayerPrefs.SetString ("atributo2", "gelo");
			PlayerPrefs.SetString ("nome2", "Gabumonbebe");
		}

		main.adicaoInt ("ovoRed", -1);
	}

	/// <summary>
	/// Blue and Purple both set "eletrico"; only the name differs.
	/// </summary>
	public virtual void  ovoBlue (){
		if (main.digimonNum == 0) {
			PlayerPrefs.SetString ("atributo", "eletrico");
			PlayerPrefs.SetString ("nome", "Bebeazul");
		}

		if (main.digimonNum == 1) {
			PlayerPrefs.SetString ("atributo1", "eletrico");
			PlayerPrefs.SetString ("nome1", "Bebeazul");
		}

		if (main.digimonNum == 2) {
			PlayerPrefs.SetString ("atributo2", "eletrico");
			PlayerPrefs.SetString ("nome2", "Bebeazul");
		}

		main.adicaoInt ("ovoBlue", -1);
	}

	public virtual void  ovoGreen (){
		if (main.digimonNum == 0) {
			PlayerPrefs.SetString ("atributo", "terra");
			PlayerPrefs.SetString ("nome", "Yuramon");
		}

		if (main.digimonNum == 1) {
			PlayerPrefs.SetString ("atributo1", "terra");
			PlayerPrefs.SetString ("nome1", "Yuramon");
		}

		if (main.digimonNum == 2) {
			PlayerPrefs.SetString ("atributo2", "terra");
			PlayerPrefs.SetString ("nome2", "Yuramon");
		}

		main.adicaoInt ("ovoGreen", -1);
	}

	public virtual void ovoPurple (){
		if (main.digimonNum == 0) {
			PlayerPrefs.SetString ("atributo", "eletrico");
			PlayerPrefs.SetString ("nome", "Patomon");
		}

		if (main.digimonNum == 1) {
			PlayerPrefs.SetString ("atributo1", "eletrico");
			PlayerPrefs.SetString ("nome1", "Patomon");
		}

		if (main.digimonNum == 2) {
			PlayerPrefs.SetString ("atributo2", "eletrico");
			PlayerPrefs.SetString ("nome2", "Patomon");
		}

		main.adicaoInt ("ovoPurple", -1);
	}

	public virtual void ovoOrange (){
		if (main.digimonNum == 0) {
			PlayerPrefs.SetString ("atributo", "gelo");
			PlayerPrefs.SetString ("nome", "Gomamonbebe");
		}

		if (main.digimonNum == 1) {
			PlayerPrefs.SetString ("atributo1", "gelo");
			PlayerPrefs.SetString ("nome1", "Gomamonbebe");
		}

		if (main.digimonNum == 2) {
			PlayerPrefs.SetString ("atributo2", "gelo");
			PlayerPrefs.SetString ("nome2", "Gomamonbebe");
		}

		main.adicaoInt ("ovoOrange", -1);
	}

	public virtual void ovoWhite (){
		if (main.digimonNum == 0) {
			PlayerPrefs.SetString ("atributo", "gelo");
			PlayerPrefs.SetString ("nome", "Brancomon");
		}

		if (main.digimonNum == 1) {
			PlayerPrefs.SetString ("atributo1", "gelo");
			PlayerPrefs.SetString ("nome1", "Brancomon");
		}

		if (main.digimonNum == 2) {
			PlayerPrefs.SetString ("atributo2", "gelo");
			PlayerPrefs.SetString ("nome2", "Brancomon");
		}

		main.adicaoInt ("ovoWhite", -1);
	}

	public virtual void ovoLazuli (){
		if (main.digimonNum == 0) {
			PlayerPrefs.SetString ("atributo", "fogo");
			PlayerPrefs.SetString ("nome", "Amarelomon");
		}

		if (main.digimonNum == 1) {
			PlayerPrefs.SetString ("atributo1", "fogo");
			PlayerPrefs.SetString ("nome1", "Amarelomon");
		}

		if (main.digimonNum == 2) {
			PlayerPrefs.SetString ("atributo2", "fogo");
			PlayerPrefs.SetString ("nome2", "Amarelomon");
		}

		main.adicaoInt ("ovoLazuli", -1);
	}

	public virtual void ovoBlack (){
		if (main.digimonNum == 0) {
			PlayerPrefs.SetString ("atributo", "fogo");
			PlayerPrefs.SetString ("nome", "Blackmon");
		}

		if (main.digimonNum == 1) {
			PlayerPrefs.SetString ("atributo1", "fogo");
			PlayerPrefs.SetString ("nome1", "Blackmon");
		}

		if (main.digimonNum == 2) {
			PlayerPrefs.SetString ("atributo2", "fogo");
			PlayerPrefs.SetString ("nome2", "Blackmon");
		}

		main.adicaoInt ("ovoBlack", -1);
	}
}
