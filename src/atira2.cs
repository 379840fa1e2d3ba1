/*
 * Drives the on-screen button for the active creature's secondary attack. Each FixedUpdate, it
 * picks the projectile prefab that matches the creature's stored attribute, shows the sprite for
 * the current mode in main.tiro2, and dims itself to alpha 0.3 while mainB.SP is below that mode's
 * cost or Esquiva.cansado is true. OnMouseDown runs as a coroutine: it checks the same mode and
 * cost, deducts SP and spawns prefabs around the digimon one z unit toward the camera. The cost
 * numbers appear twice, in the dimming checks and in the firing checks, and they match pair by
 * pair, so a cost change must be made in both places.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class atira2 : MonoBehaviour {

	/// <summary>
	/// Anchor for every spawn position. The sign of its localScale.x also picks which side the
	/// shield appears on.
	/// </summary>
	public GameObject digimon;
	/// <summary>
	/// Prefab used by the plain, inverse, triple and full-front shots. FixedUpdate replaces it with
	/// one of the four element prefabs when the stored attribute matches; any other attribute
	/// string keeps the value set in the Inspector.
	/// </summary>
	public GameObject tiro;
	public GameObject tiroFogo;
	public GameObject tiroGelo;
	public GameObject tiroEletr;
	public GameObject tiroTerra;
	public GameObject escudo;
	public GameObject cura;
	public GameObject tornado;
	public GameObject tiroUp;
	public GameObject tiro_Inverso;
	public GameObject ice_Rain;
	public GameObject dark_Sphere;
	/// <summary>
	/// Prefab for the floating heal number, spawned by the cura mode.
	/// </summary>
	public GameObject curaPref;
	public GameObject chama_Bebe;
	/// <summary>
	/// Sprites below are the button faces. FixedUpdate chooses one per main.tiro2 value: n_up for
	/// "n.up", e_triplo for "e.triplo", and so on.
	/// </summary>
	public Sprite normal;
	public Sprite n_up;
	public Sprite n_triplo;
	public Sprite e_triplo;
	public Sprite e_escudo;
	public Sprite e_cura;
	public Sprite e_tornado;
	public Sprite tiroFullFrente;
	public Sprite tiroInverso;
	public Sprite iceRain;
	public Sprite darkSphere;
	public Sprite chamaBebe;
	public Sprite iceShard;

	public void  Start (){
}
	
	public void  FixedUpdate (){
		// main.digimonNum selects the PlayerPrefs key: 0 reads "atributo", 1 reads "atributo1", 2
		// reads "atributo2". Any other number leaves tiro as it was in the previous step. Each
		// branch reads the preference up to four times per physics step.
		if (main.digimonNum == 0) {
			if (PlayerPrefs.GetString("atributo") == "fogo") tiro = tiroFogo;
			if (PlayerPrefs.GetString("atributo") == "gelo") tiro = tiroGelo;
			if (PlayerPrefs.GetString("atributo") == "eletrico") tiro = tiroEletr;
			if (PlayerPrefs.GetString("atributo") == "terra") tiro = tiroTerra;
		}
		if (main.digimonNum == 1) {
			if (PlayerPrefs.GetString("atributo1") == "fogo") tiro = tiroFogo;
			if (PlayerPrefs.GetString("atributo1") == "gelo") tiro = tiroGelo;
			if (PlayerPrefs.GetString("atributo1") == "eletrico") tiro = tiroEletr;
			if (PlayerPrefs.GetString("atributo1") == "terra") tiro = tiroTerra;
		}
		if (main.digimonNum == 2) {
			if (PlayerPrefs.GetString("atributo2") == "fogo") tiro = tiroFogo;
			if (PlayerPrefs.GetString("atributo2") == "gelo") tiro = tiroGelo;
			if (PlayerPrefs.GetString("atributo2") == "eletrico") tiro = tiroEletr;
			if (PlayerPrefs.GetString("atributo2") == "terra") tiro = tiroTerra;
		}
		// If main.tiro2 matches none of these thirteen strings, the sprite is left as it was, and
		// none of the alpha blocks below run either.
		if (main.tiro2 == "normal") gameObject.GetComponent<SpriteRenderer>().sprite  = normal;
		if (main.tiro2 == "e.triplo") gameObject.GetComponent<SpriteRenderer>().sprite  = e_triplo;
		if (main.tiro2 == "e.escudo") gameObject.GetComponent<SpriteRenderer>().sprite  = e_escudo;
		if (main.tiro2 == "e.cura") gameObject.GetComponent<SpriteRenderer>().sprite  = e_cura;
		if (main.tiro2 == "n.triplo") gameObject.GetComponent<SpriteRenderer>().sprite  = n_triplo;
		if (main.tiro2 == "e.tornado") gameObject.GetComponent<SpriteRenderer>().sprite  = e_tornado;
		if (main.tiro2 == "n.up") gameObject.GetComponent<SpriteRenderer>().sprite  = n_up;
		if (main.tiro2 == "tiroFullFrente") gameObject.GetComponent<SpriteRenderer>().sprite  = tiroFullFrente;
		if (main.tiro2 == "tiroInverso") gameObject.GetComponent<SpriteRenderer>().sprite  = tiroInverso;
		if (main.tiro2 == "iceRain") gameObject.GetComponent<SpriteRenderer>().sprite  = iceRain;
		if (main.tiro2 == "darkSphere") gameObject.GetComponent<SpriteRenderer>().sprite  = darkSphere;
		if (main.tiro2 == "chamaBebe") gameObject.GetComponent<SpriteRenderer>().sprite  = chamaBebe;
		if (main.tiro2 == "iceShard") gameObject.GetComponent<SpriteRenderer>().sprite  = iceShard;
		// The inner if/else has no braces and belongs to this outer if, so the alpha is only
		// touched when the mode matches. Example for this mode: SP 16 gives 16 < 17 and alpha 0.3;
		// SP 17 gives full alpha. Esquiva.cansado forces 0.3 regardless of SP.
		if (main.tiro2 == "chamaBebe")
		if (mainB.SP < 17 || Esquiva.cansado) {
			float alpha = 0.3f;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		} else {
			// The int 1 converts to 1.0f when stored in cor.a, restoring full opacity after a
			// dimmed frame.
			int alpha = 1;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		}
		// Dark sphere costs 30, the same number checked in OnMouseDown before firing it.
		if (main.tiro2 == "darkSphere")
		if (mainB.SP < 30 || Esquiva.cansado) {
			float alpha = 0.3f;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		} else {
			int alpha = 1;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		}
		if (main.tiro2 == "iceRain")
		if (mainB.SP < 30 || Esquiva.cansado) {
			float alpha = 0.3f;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		} else {
			int alpha = 1;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		}
		// Inverse shot costs 15, matching its firing check.
		if (main.tiro2 == "tiroInverso")
		if (mainB.SP < 15 || Esquiva.cansado) {
			float alpha = 0.3f;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		} else {
			int alpha = 1;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		}
		if (main.tiro2 == "tiroFullFrente")
		if (mainB.SP < 30 || Esquiva.cansado) {
			float alpha = 0.3f;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		} else {
			int alpha = 1;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		}
		// Normal shot is the cheapest at 10. For example, SP 9 dims the button, and SP 10 lets one
		// shot fire, leaving 0.
		if (main.tiro2 == "normal")
		if (mainB.SP < 10 || Esquiva.cansado) {
			float alpha = 0.3f;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		} else {
			int alpha = 1;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		}
		// Only SP and tiredness are checked here. The extra height condition that OnMouseDown
		// applies to "n.up" is not reflected, so the button can look active while a click does
		// nothing.
		if (main.tiro2 == "n.up")
		if (mainB.SP < 15 || Esquiva.cansado) {
			float alpha = 0.3f;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		} else {
			int alpha = 1;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		}
		if (main.tiro2 == "e.triplo")
		if (mainB.SP < 15 || Esquiva.cansado) {
			float alpha = 0.3f;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		} else {
			int alpha = 1;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		}
		if (main.tiro2 == "e.escudo")
		if (mainB.SP < 30 || Esquiva.cansado) {
			float alpha = 0.3f;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		} else {
			int alpha = 1;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		}
		// Heal is the most expensive mode at 35.
		if (main.tiro2 == "e.cura")
		if (mainB.SP < 35 || Esquiva.cansado) {
			float alpha = 0.3f;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		} else {
			int alpha = 1;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		}
		if (main.tiro2 == "n.triplo")
		if (mainB.SP < 15 || Esquiva.cansado) {
			float alpha = 0.3f;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		} else {
			int alpha = 1;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		}
		if (main.tiro2 == "e.tornado")
		if (mainB.SP < 15 || Esquiva.cansado) {
			float alpha = 0.3f;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		} else {
			int alpha = 1;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		}
		if (main.tiro2 == "iceShard")
		if (mainB.SP < 17 || Esquiva.cansado) {
			float alpha = 0.3f;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		} else {
			int alpha = 1;
			Color cor= gameObject.GetComponent<SpriteRenderer>().color;
			cor.a = alpha;
			gameObject.GetComponent<SpriteRenderer>().color = cor;
		}
	}
	
	/// <summary>
	/// Unity runs an IEnumerator-returning OnMouseDown as a coroutine, which is what lets the ice
	/// modes wait between spawns. Nothing happens while Esquiva.cansado is true. Otherwise at most
	/// one branch fires, because main.tiro2 holds a single value.
	/// </summary>
	public IEnumerator  OnMouseDown (){
		if (!Esquiva.cansado) {
			// SP is paid once, before any drop. The three drops then follow even if SP changes
			// during the waits. Each drop lands at a fresh random x between -7.1 and 7 at height
			// 3, independent of the digimon's x.
			if (main.tiro2 == "iceShard" && mainB.SP >= 17) {
				mainB.SP -= 17;
				Instantiate(ice_Rain,new Vector3(Random.Range(-7.1f, 7), 3, digimon.transform.position.z-1),Quaternion.identity);
				yield return new WaitForSeconds (0.5f);
				Instantiate(ice_Rain,new Vector3(Random.Range(-7.1f, 7), 3, digimon.transform.position.z-1),Quaternion.identity);
				yield return new WaitForSeconds (0.5f);
				Instantiate(ice_Rain,new Vector3(Random.Range(-7.1f, 7), 3, digimon.transform.position.z-1),Quaternion.identity);
				yield return new WaitForSeconds (0.5f);
				// Ends the coroutine so the later mode checks are not evaluated after the waits.
				yield break;
			}
			// Single spawn at the digimon's position. No yield here, so the remaining checks run
			// in the same frame but cannot match a different mode.
			if (main.tiro2 == "chamaBebe" && mainB.SP >= 17) {
				mainB.SP -= 17;
				Instantiate(chama_Bebe,new Vector3(digimon.transform.position.x,digimon.transform.position.y,digimon.transform.position.z-1),Quaternion.identity);
			}
			if (main.tiro2 == "darkSphere" && mainB.SP >= 30) {
				mainB.SP -= 30;
				Instantiate(dark_Sphere,new Vector3(digimon.transform.position.x,digimon.transform.position.y,digimon.transform.position.z-1),Quaternion.identity);
			}
			// Spreads outward from the digimon's x at height 3: one drop at the centre, then pairs
			// at plus and minus 1 through 8. That makes 17 drops over eight 0.3 s waits, about 2.4
			// s in all. Positions are re-read after each wait, so the pattern follows the digimon
			// if it moves.
			if (main.tiro2 == "iceRain" && mainB.SP >= 30) {
				mainB.SP -= 30;
				Instantiate(ice_Rain,new Vector3(digimon.transform.position.x, 3, digimon.transform.position.z-1),Quaternion.identity);
				yield return new WaitForSeconds (0.3f);
				Instantiate(ice_Rain,new Vector3(digimon.transform.position.x-1, 3, digimon.transform.position.z-1),Quaternion.identity);
				Instantiate(ice_Rain,new Vector3(digimon.transform.position.x+1, 3, digimon.transform.position.z-1),Quaternion.identity);
				yield return new WaitForSeconds (0.3f);
				Instantiate(ice_Rain,new Vector3(digimon.transform.position.x-2, 3, digimon.transform.position.z-1),Quaternion.identity);
				Instantiate(ice_Rain,new Vector3(digimon.transform.position.x+2, 3, digimon.transform.position.z-1),Quaternion.identity);
				yield return new WaitForSeconds (0.3f);
				Instantiate(ice_Rain,new Vector3(digimon.transform.position.x-3, 3, digimon.transform.position.z-1),Quaternion.identity);
				Instantiate(ice_Rain,new Vector3(digimon.transform.position.x+3, 3, digimon.transform.position.z-1),Quaternion.identity);
				yield return new WaitForSeconds (0.3f);
				Instantiate(ice_Rain,new Vector3(digimon.transform.position.x-4, 3, digimon.transform.position.z-1),Quaternion.identity);
				Instantiate(ice_Rain,new Vector3(digimon.transform.position.x+4, 3, digimon.transform.position.z-1),Quaternion.identity);
				yield return new WaitForSeconds (0.3f);
				Instantiate(ice_Rain,new Vector3(digimon.transform.position.x-5, 3, digimon.transform.position.z-1),Quaternion.identity);
				Instantiate(ice_Rain,new Vector3(digimon.transform.position.x+5, 3, digimon.transform.position.z-1),Quaternion.identity);
				yield return new WaitForSeconds (0.3f);
				Instantiate(ice_Rain,new Vector3(digimon.transform.position.x-6, 3, digimon.transform.position.z-1),Quaternion.identity);
				Instantiate(ice_Rain,new Vector3(digimon.transform.position.x+6, 3, digimon.transform.position.z-1),Quaternion.identity);
				yield return new WaitForSeconds (0.3f);
				Instantiate(ice_Rain,new Vector3(digimon.transform.position.x-7, 3, digimon.transform.position.z-1),Quaternion.identity);
				Instantiate(ice_Rain,new Vector3(digimon.transform.position.x+7, 3, digimon.transform.position.z-1),Quaternion.identity);
				yield return new WaitForSeconds (0.3f);
				Instantiate(ice_Rain,new Vector3(digimon.transform.position.x-8, 3, digimon.transform.position.z-1),Quaternion.identity);
				Instantiate(ice_Rain,new Vector3(digimon.transform.position.x+8, 3, digimon.transform.position.z-1),Quaternion.identity);
				// Prevents any other mode check running after the 2.4 s sequence, in case
				// main.tiro2 changed during the waits.
				yield break;
			}
			// Eight copies of the current tiro prefab are spawned in a vertical column at y
			// offsets -0.7, 0, 0.7, 1.4, 2.1, 2.8, 3.5 and 4.2, all on the digimon's x.
			if (main.tiro2 == "tiroFullFrente" && mainB.SP >= 30) {
				mainB.SP -= 30;
				Instantiate(tiro,new Vector3(digimon.transform.position.x, digimon.transform.position.y+4.2f, digimon.transform.position.z - 1),Quaternion.identity);
				Instantiate(tiro,new Vector3(digimon.transform.position.x, digimon.transform.position.y+3.5f, digimon.transform.position.z - 1),Quaternion.identity);
				Instantiate(tiro,new Vector3(digimon.transform.position.x, digimon.transform.position.y+2.8f, digimon.transform.position.z - 1),Quaternion.identity);
				Instantiate(tiro,new Vector3(digimon.transform.position.x, digimon.transform.position.y+2.1f, digimon.transform.position.z - 1),Quaternion.identity);
				Instantiate(tiro,new Vector3(digimon.transform.position.x, digimon.transform.position.y+1.4f, digimon.transform.position.z - 1),Quaternion.identity);
				Instantiate(tiro,new Vector3(digimon.transform.position.x, digimon.transform.position.y, digimon.transform.position.z - 1),Quaternion.identity);
				Instantiate(tiro,new Vector3(digimon.transform.position.x, digimon.transform.position.y+0.7f, digimon.transform.position.z - 1),Quaternion.identity);
				Instantiate(tiro,new Vector3(digimon.transform.position.x, digimon.transform.position.y-0.7f, digimon.transform.position.z - 1),Quaternion.identity);
			}
			if (main.tiro2 == "e.tornado" && mainB.SP >= 15) {
				mainB.SP -= 15;
				Instantiate(tornado,new Vector3(digimon.transform.position.x, digimon.transform.position.y, digimon.transform.position.z - 1),Quaternion.identity);
			}
			// Spawns the regular shot and the inverse prefab at the same point, for a cost of 15.
			if (main.tiro2 == "tiroInverso" && mainB.SP >= 15) {
				mainB.SP -= 15;
				Instantiate(tiro,new Vector3(digimon.transform.position.x, digimon.transform.position.y, digimon.transform.position.z - 1),Quaternion.identity);
				Instantiate(tiro_Inverso,new Vector3(digimon.transform.position.x, digimon.transform.position.y, digimon.transform.position.z - 1),Quaternion.identity);
			}
			if (main.tiro2 == "normal" && mainB.SP >= 10) {
				mainB.SP -= 10;
				Instantiate(tiro,new Vector3(digimon.transform.position.x, digimon.transform.position.y, digimon.transform.position.z - 1),Quaternion.identity);
			}
			// Requires the digimon to be below colisaoAliado.posy + 1 as well. When that fails, no
			// SP is spent and nothing spawns.
			if (main.tiro2 == "n.up"  && digimon.transform.position.y < colisaoAliado.posy+1 && mainB.SP >= 15) {
				mainB.SP -= 15;
				Instantiate(tiroUp,new Vector3(digimon.transform.position.x, digimon.transform.position.y, digimon.transform.position.z - 1),Quaternion.identity);
			}
			if (main.tiro2 == "n.triplo" && mainB.SP >= 15) {
				mainB.SP -= 15;
				// Offsets relative to the digimon: (+0.7, 0), (0, +0.7) and (-0.7, -0.7).
				Instantiate(tiro,new Vector3(digimon.transform.position.x + 0.7f, digimon.transform.position.y, digimon.transform.position.z - 1),Quaternion.identity);
				Instantiate(tiro,new Vector3(digimon.transform.position.x, digimon.transform.position.y + 0.7f, digimon.transform.position.z - 1),Quaternion.identity);
				Instantiate(tiro,new Vector3(digimon.transform.position.x - 0.7f, digimon.transform.position.y - 0.7f, digimon.transform.position.z - 1),Quaternion.identity);
			}
			// Offsets relative to the digimon: (0, 0), (-0.7, +1.3) and (-0.7, -1.3), so the side
			// shots start behind and above or below the centre one.
			if (main.tiro2 == "e.triplo" && mainB.SP >= 15) {
				mainB.SP -= 15;
				Instantiate(tiro,new Vector3(digimon.transform.position.x, digimon.transform.position.y, digimon.transform.position.z - 1),Quaternion.identity);
				Instantiate(tiro,new Vector3(digimon.transform.position.x - 0.7f, digimon.transform.position.y + 1.3f, digimon.transform.position.z - 1),Quaternion.identity);
				Instantiate(tiro,new Vector3(digimon.transform.position.x - 0.7f, digimon.transform.position.y - 1.3f, digimon.transform.position.z - 1),Quaternion.identity);
			}
			if (main.tiro2 == "e.escudo" && mainB.SP >= 30) {
				mainB.SP -= 30;
				// A scale x of zero or less puts the shield at x + 1, and a positive scale puts it
				// at x - 1. The two conditions are complementary, so one shield is spawned.
				if (digimon.transform.localScale.x <= 0) Instantiate(escudo,new Vector3(digimon.transform.position.x+1, digimon.transform.position.y, digimon.transform.position.z - 1),Quaternion.identity);
				if (digimon.transform.localScale.x > 0) Instantiate(escudo,new Vector3(digimon.transform.position.x-1, digimon.transform.position.y, digimon.transform.position.z - 1),Quaternion.identity);
			}
			// Besides the visual cura prefab, this restores 5 HP capped at mainB.HPmax. For
			// example, HP 18 with max 20 gives 23 > 20, so HP becomes 20; HP 10 becomes 15.
			if (main.tiro2 == "e.cura" && mainB.SP >= 35) {
				mainB.SP -= 35;
				Instantiate(cura,new Vector3(digimon.transform.position.x, digimon.transform.position.y, digimon.transform.position.z - 1),Quaternion.identity);
				if (mainB.HP + 5 > mainB.HPmax) mainB.HP = mainB.HPmax; else mainB.HP += 5;
				GameObject numCura = null;
				// The heal number is placed 5 units toward the camera rather than 1, so it draws
				// in front of the other spawns. numFlutuante.numFlut is then set to 5, the same
				// amount added to HP.
				numCura = (GameObject)Instantiate(curaPref,new Vector3(digimon.transform.position.x, digimon.transform.position.y, digimon.transform.position.z-5),Quaternion.identity);
				numFlutuante.numFlut = 5;
			}
		}
	}
	
	public void  OnMouseUp (){
}
}
