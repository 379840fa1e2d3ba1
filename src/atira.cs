/*
 * Runs an attack button. Every physics step it picks the elemental projectile prefab from the
 * saved attribute of the active creature slot (main.digimonNum). It also sets the button sprite
 * for the selected attack in main.tiro1, and dims the button when mainB.SP is below that attack's
 * cost or Esquiva.cansado is set. A click runs OnMouseDown as a coroutine, which checks the same
 * costs again, subtracts SP and spawns prefabs around the digimon object, some in timed waves.
 * State is shared through static members of main, mainB, Esquiva, colisaoAliado and numFlutuante.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Rendering;
using UnityEngine.UI;

[System.Serializable]
public class atira : MonoBehaviour 
{
	/// <summary>
	/// Anchor for every spawn: attacks are placed relative to its position, one unit (five for
	/// curaPref) lower in z, and its x scale decides which side the shield appears on.
	/// </summary>
	public GameObject digimon;
	/// <summary>
	/// Projectile used by the normal, triple, tiroInverso and tiroFullFrente attacks; FixedUpdate
	/// overwrites it from the saved attribute, and if no attribute string matches it keeps its
	/// previous value.
	/// </summary>
	public GameObject tiro;
	/// <summary>
	/// Prefabs spawned by OnMouseDown; tiroFogo, tiroGelo, tiroEletr and tiroTerra are only used by
	/// being copied into tiro.
	/// </summary>
	public GameObject tiroFogo, tiroGelo, tiroEletr, tiroTerra, escudo, cura, tornado, tiroUp, tiro_Inverso, ice_Rain, dark_Sphere, chama_Bebe, poison_Ivy, curaPref;
	/// <summary>
	/// Button sprites, each tied to one main.tiro1 value in the sprite region below; a value with
	/// no matching branch leaves the current sprite in place.
	/// </summary>
	public Sprite normal, n_triplo, e_triplo, e_escudo, e_cura, e_tornado, n_up, tiroFullFrente, tiroInverso, iceRain, darkSphere, chamaBebe, iceShard, poisonIvy;

	public virtual void  Start (){}
	 
	/// <summary>
	/// Polling every physics step keeps the prefab, sprite and alpha in step with PlayerPrefs,
	/// main.tiro1 and SP without any event wiring; it needs a SpriteRenderer on this same object.
	/// </summary>
	public virtual void  FixedUpdate ()
	{

		// Slots 0, 1 and 2 read the keys "atributo", "atributo1" and "atributo2"; for example,
		// digimonNum 1 with "atributo1" equal to "gelo" gives tiro = tiroGelo, and any other slot
		// number leaves tiro unchanged.
		if(main.digimonNum == 0)
		{
			if (PlayerPrefs.GetString ("atributo") == "fogo") { tiro = tiroFogo; }
			if (PlayerPrefs.GetString ("atributo") == "gelo") { tiro = tiroGelo; }
			if (PlayerPrefs.GetString ("atributo") == "eletrico") { tiro = tiroEletr; }
			if (PlayerPrefs.GetString ("atributo") == "terra") { tiro = tiroTerra; }
		}

		if(main.digimonNum == 1)
		{
			if (PlayerPrefs.GetString ("atributo1") == "fogo") { tiro = tiroFogo; }
			if (PlayerPrefs.GetString ("atributo1") == "gelo") { tiro = tiroGelo; }
			if (PlayerPrefs.GetString ("atributo1") == "eletrico") { tiro = tiroEletr; }
			if (PlayerPrefs.GetString ("atributo1") == "terra") { tiro = tiroTerra; }
		}

		if(main.digimonNum == 2)
		{
			if (PlayerPrefs.GetString ("atributo2") == "fogo") { tiro = tiroFogo; }
			if (PlayerPrefs.GetString ("atributo2") == "gelo") { tiro = tiroGelo; }
			if (PlayerPrefs.GetString ("atributo2") == "eletrico") { tiro = tiroEletr; }
			if (PlayerPrefs.GetString ("atributo2") == "terra") { tiro = tiroTerra; }
		}

		#region muda o botão
		if (main.tiro1 == "normal") { GetComponent<SpriteRenderer>().sprite = normal; }
		if (main.tiro1 == "e.triplo") { GetComponent<SpriteRenderer>().sprite = e_triplo; }
		if (main.tiro1 == "e.escudo") { GetComponent<SpriteRenderer>().sprite = e_escudo; }
		if (main.tiro1 == "e.cura") { GetComponent<SpriteRenderer>().sprite = e_cura; }
		if (main.tiro1 == "e.tornado") { GetComponent<SpriteRenderer>().sprite = e_tornado; }
		if (main.tiro1 == "n.up") { GetComponent<SpriteRenderer>().sprite = n_up; }
		if (main.tiro1 == "tiroFullFrente") { GetComponent<SpriteRenderer>().sprite = tiroFullFrente; }
		if (main.tiro1 == "tiroInverso") { GetComponent<SpriteRenderer>().sprite = tiroInverso; }
		if (main.tiro1 == "iceRain") { GetComponent<SpriteRenderer>().sprite = iceRain; }
		if (main.tiro1 == "darkSphere") { GetComponent<SpriteRenderer>().sprite = darkSphere; }
		if (main.tiro1 == "chamaBebe") { GetComponent<SpriteRenderer>().sprite = chamaBebe; }
		if (main.tiro1 == "iceShard") { GetComponent<SpriteRenderer>().sprite = iceShard; }
		if (main.tiro1 == "poisonIvy") { GetComponent<SpriteRenderer>().sprite = poisonIvy; }
		#endregion

		#region deixa o botão transparente se não dá pra usar o ataque
		// Alpha is set to 1 when SP reaches the attack's cost and the player is not tired,
		// otherwise to 0.3; the costs here must stay equal to the ones checked in OnMouseDown, or
		// the button would look usable when a click does nothing.
		if (main.tiro1 == "poisonIvy")
		{
			if (mainB.SP >= 15 && !Esquiva.cansado) { var corEPI = GetComponent<SpriteRenderer>().color; corEPI.a = 1; GetComponent<SpriteRenderer>().color = corEPI; }
			else { var corEPI = GetComponent<SpriteRenderer>().color; corEPI.a = 0.3f; GetComponent<SpriteRenderer>().color = corEPI; }
		}
		if (main.tiro1 == "tiroInverso")
		{
			if (mainB.SP >= 15 && !Esquiva.cansado) { var corTI = GetComponent<SpriteRenderer>().color; corTI.a = 1; GetComponent<SpriteRenderer>().color = corTI; }
			else { var corTI = GetComponent<SpriteRenderer>().color; corTI.a = 0.3f; GetComponent<SpriteRenderer>().color = corTI; }
		}
		if (main.tiro1 == "iceShard")
		{
			if (mainB.SP >= 15 && !Esquiva.cansado) { var corIS = GetComponent<SpriteRenderer>().color; corIS.a = 1; GetComponent<SpriteRenderer>().color = corIS; }
			else { var corIS = GetComponent<SpriteRenderer>().color; corIS.a = 0.3f; GetComponent<SpriteRenderer>().color = corIS; }
		}


		if (main.tiro1 == "tiroFullFrente")
		{
			if (mainB.SP >= 30 && !Esquiva.cansado) { var corTFF = GetComponent<SpriteRenderer>().color; corTFF.a = 1; GetComponent<SpriteRenderer>().color = corTFF; }
			else { var corTFF = GetComponent<SpriteRenderer>().color; corTFF.a = 0.3f; GetComponent<SpriteRenderer>().color = corTFF; }
		}
			
		if (main.tiro1 == "e.tornado")
		{
			if (mainB.SP >= 15 && !Esquiva.cansado) { var cor5 = GetComponent<SpriteRenderer>().color; cor5.a = 1; GetComponent<SpriteRenderer>().color = cor5; }
			else { var cor5 = GetComponent<SpriteRenderer>().color; cor5.a = 0.3f; GetComponent<SpriteRenderer>().color = cor5; }
		}

		// The normal shot is the cheapest at 10 SP: with SP 9 the button shows at 0.3 alpha, with
		// SP 10 at full alpha.
		if (main.tiro1 == "normal")
		{
			if (mainB.SP >= 10 && !Esquiva.cansado) { var cor = GetComponent<SpriteRenderer>().color; cor.a = 1; GetComponent<SpriteRenderer>().color = cor; }
			else { var cor = GetComponent<SpriteRenderer>().color; cor.a = 0.3f; GetComponent<SpriteRenderer>().color = cor; }
		}

		if (main.tiro1 == "n.triplo")
		{
			if (mainB.SP >= 15 && !Esquiva.cansado) { var cor2 = GetComponent<SpriteRenderer>().color; cor2.a = 1; GetComponent<SpriteRenderer>().color = cor2; }
			else { var cor2 = GetComponent<SpriteRenderer>().color; cor2.a = 0.3f; GetComponent<SpriteRenderer>().color = cor2; }
		}
		if (main.tiro1 == "e.triplo")
		{
			if (mainB.SP >= 15 && !Esquiva.cansado) { var cor3 = GetComponent<SpriteRenderer>().color; cor3.a = 1; GetComponent<SpriteRenderer>().color = cor3; }
			else { var cor3 = GetComponent<SpriteRenderer>().color; cor3.a = 0.3f; GetComponent<SpriteRenderer>().color = cor3; }
		}
		if (main.tiro1 == "e.escudo")
		{
			if (mainB.SP >= 30 && !Esquiva.cansado) { var cor4 = GetComponent<SpriteRenderer>().color; cor4.a = 1; GetComponent<SpriteRenderer>().color = cor4; }
			else { var cor4 = GetComponent<SpriteRenderer>().color; cor4.a = 0.3f; GetComponent<SpriteRenderer>().color = cor4; }
		}
		// Healing is the costliest at 35 SP; for example, SP 34 dims it and SP 35 shows it fully.
		if (main.tiro1 == "e.cura")
		{
			if (mainB.SP >= 35 && !Esquiva.cansado) { var cor5 = GetComponent<SpriteRenderer>().color; cor5.a = 1; GetComponent<SpriteRenderer>().color = cor5; }
			else { var cor5 = GetComponent<SpriteRenderer>().color; cor5.a = 0.3f; GetComponent<SpriteRenderer>().color = cor5; }
		}
		if (main.tiro1 == "n.up")
		{
			if (mainB.SP >= 15 && !Esquiva.cansado) { var cor6 = GetComponent<SpriteRenderer>().color; cor6.a = 1; GetComponent<SpriteRenderer>().color = cor6; }
			else { var cor6 = GetComponent<SpriteRenderer>().color; cor6.a = 0.3f; GetComponent<SpriteRenderer>().color = cor6; }
		}
		if (main.tiro1 == "iceRain")
		{
			if (mainB.SP >= 30 && !Esquiva.cansado) { var cor5 = GetComponent<SpriteRenderer>().color; cor5.a = 1; GetComponent<SpriteRenderer>().color = cor5; }
			else { var cor5 = GetComponent<SpriteRenderer>().color; cor5.a = 0.3f; GetComponent<SpriteRenderer>().color = cor5; }
		}
		if (main.tiro1 == "darkSphere")
		{
			if (mainB.SP >= 30 && !Esquiva.cansado) { var cor5 = GetComponent<SpriteRenderer>().color; cor5.a = 1; GetComponent<SpriteRenderer>().color = cor5; }
			else { var cor5 = GetComponent<SpriteRenderer>().color; cor5.a = 0.3f; GetComponent<SpriteRenderer>().color = cor5; }
		}
		if (main.tiro1 == "chamaBebe")
		{
			if (mainB.SP >= 15 && !Esquiva.cansado) { var cor5 = GetComponent<SpriteRenderer>().color; cor5.a = 1; GetComponent<SpriteRenderer>().color = cor5; }
			else { var cor5 = GetComponent<SpriteRenderer>().color; cor5.a = 0.3f; GetComponent<SpriteRenderer>().color = cor5; }
		}
		#endregion
	}

	#region atira
	/// <summary>
	/// Unity runs an IEnumerator OnMouseDown as a coroutine, which lets the wave attacks wait
	/// between spawns; when Esquiva.cansado is set the body is skipped and only the final wait
	/// runs.
	/// </summary>
	public virtual IEnumerator OnMouseDown ()
	{
		// The attack branches test distinct values of main.tiro1, so at most one matches per
		// click, and each one charges SP only when it spawns.
		if (!Esquiva.cansado)
		{
			#region gelo
			// Charges 15 SP, then drops three ice_Rain prefabs at height 3 and random x between
			// -7.1 and 7, half a second apart; yield break ends the coroutine, skipping the later
			// checks and the final wait.
			if (main.tiro1 == "iceShard" && mainB.SP >= 15)
			{
				mainB.SP -= 15;
				Instantiate(ice_Rain, new Vector3(Random.Range(-7.1f, 7), 3, digimon.transform.position.z - 1), Quaternion.identity);
				yield return new WaitForSeconds(0.5f);
				Instantiate(ice_Rain, new Vector3(Random.Range(-7.1f, 7), 3, digimon.transform.position.z - 1), Quaternion.identity);
				yield return new WaitForSeconds(0.5f);
				Instantiate(ice_Rain, new Vector3(Random.Range(-7.1f, 7), 3, digimon.transform.position.z - 1), Quaternion.identity);
				yield return new WaitForSeconds(0.5f);
				yield break;
			}
			if (main.tiro1 == "chamaBebe" && mainB.SP >= 15)
			{
				mainB.SP -= 15;
				Instantiate(chama_Bebe, new Vector3(digimon.transform.position.x, digimon.transform.position.y, digimon.transform.position.z - 1), Quaternion.identity);
			}
			if (main.tiro1 == "poisonIvy" && mainB.SP >= 15)
			{
				mainB.SP -= 15;
				Instantiate(poison_Ivy, new Vector3(digimon.transform.position.x, digimon.transform.position.y, digimon.transform.position.z - 1), Quaternion.identity);
			}
			// Charges 30 SP for a single dark_Sphere spawned on the digimon.
			if (main.tiro1 == "darkSphere" && mainB.SP >= 30)
			{
				mainB.SP -= 30;
				Instantiate(dark_Sphere, new Vector3(digimon.transform.position.x, digimon.transform.position.y, digimon.transform.position.z - 1), Quaternion.identity);
			}
			// Charges 30 SP for 17 ice_Rain spawns at height 3. One lands at the digimon's x, then
			// a pair lands at x-1 and x+1 up to x-8 and x+8, with 0.3 s between waves (2.4 s in
			// all). Position is read again each wave, so movement shifts later pairs.
			if (main.tiro1 == "iceRain" && mainB.SP >= 30)
			{
				mainB.SP -= 30;
				Instantiate(ice_Rain, new Vector3(digimon.transform.position.x, 3, digimon.transform.position.z - 1), Quaternion.identity);
				yield return new WaitForSeconds(0.3f);
				Instantiate(ice_Rain, new Vector3(digimon.transform.position.x - 1, 3, digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(ice_Rain, new Vector3(digimon.transform.position.x + 1, 3, digimon.transform.position.z - 1), Quaternion.identity);
				yield return new WaitForSeconds(0.3f);
				Instantiate(ice_Rain, new Vector3(digimon.transform.position.x - 2, 3, digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(ice_Rain, new Vector3(digimon.transform.position.x + 2, 3, digimon.transform.position.z - 1), Quaternion.identity);
				yield return new WaitForSeconds(0.3f);
				Instantiate(ice_Rain, new Vector3(digimon.transform.position.x - 3, 3, digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(ice_Rain, new Vector3(digimon.transform.position.x + 3, 3, digimon.transform.position.z - 1), Quaternion.identity);
				yield return new WaitForSeconds(0.3f);
				Instantiate(ice_Rain, new Vector3(digimon.transform.position.x - 4, 3, digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(ice_Rain, new Vector3(digimon.transform.position.x + 4, 3, digimon.transform.position.z - 1), Quaternion.identity);
				yield return new WaitForSeconds(0.3f);
				Instantiate(ice_Rain, new Vector3(digimon.transform.position.x - 5, 3, digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(ice_Rain, new Vector3(digimon.transform.position.x + 5, 3, digimon.transform.position.z - 1), Quaternion.identity);
				yield return new WaitForSeconds(0.3f);
				Instantiate(ice_Rain, new Vector3(digimon.transform.position.x - 6, 3, digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(ice_Rain, new Vector3(digimon.transform.position.x + 6, 3, digimon.transform.position.z - 1), Quaternion.identity);
				yield return new WaitForSeconds(0.3f);
				Instantiate(ice_Rain, new Vector3(digimon.transform.position.x - 7, 3, digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(ice_Rain, new Vector3(digimon.transform.position.x + 7, 3, digimon.transform.position.z - 1), Quaternion.identity);
				yield return new WaitForSeconds(0.3f);
				Instantiate(ice_Rain, new Vector3(digimon.transform.position.x - 8, 3, digimon.transform.position.z - 1), Quaternion.identity);
				Instantiate(ice_Rain, new Vector3(digimon.transform.position.x + 8, 3, digimon.transform.position.z - 1), Quaternion.identity);
				yield break;
			}
			#endregion

			// Spends 15 SP to fire the elemental projectile and tiro_Inverso from the same point.
			if (main.tiro1 == "tiroInverso" && mainB.SP >= 15)
			{
				mainB.SP -= 15;
				Instantiate (tiro, new Vector3 (digimon.transform.position.x,digimon.transform.position.y,digimon.transform.position.z-1), Quaternion.identity);
				Instantiate (tiro_Inverso, new Vector3 (digimon.transform.position.x,digimon.transform.position.y,digimon.transform.position.z-1), Quaternion.identity);
			}
			// Charges 30 SP and stacks eight copies of tiro in a column, at y offsets of -0.7, 0,
			// 0.7, 1.4, 2.1, 2.8, 3.5 and 4.2.
			if (main.tiro1 == "tiroFullFrente" && mainB.SP >= 30)
			{
				mainB.SP -= 30;
				Instantiate (tiro, new Vector3 (digimon.transform.position.x,digimon.transform.position.y+4.2f,digimon.transform.position.z-1), Quaternion.identity);
				Instantiate (tiro, new Vector3 (digimon.transform.position.x,digimon.transform.position.y+3.5f,digimon.transform.position.z-1), Quaternion.identity);
				Instantiate (tiro, new Vector3 (digimon.transform.position.x,digimon.transform.position.y+2.8f,digimon.transform.position.z-1), Quaternion.identity);
				Instantiate (tiro, new Vector3 (digimon.transform.position.x,digimon.transform.position.y+2.1f,digimon.transform.position.z-1), Quaternion.identity);
				Instantiate (tiro, new Vector3 (digimon.transform.position.x,digimon.transform.position.y+1.4f,digimon.transform.position.z-1), Quaternion.identity);
				Instantiate (tiro, new Vector3 (digimon.transform.position.x,digimon.transform.position.y,digimon.transform.position.z-1), Quaternion.identity);
				Instantiate (tiro, new Vector3 (digimon.transform.position.x,digimon.transform.position.y+0.7f,digimon.transform.position.z-1), Quaternion.identity);
				Instantiate (tiro, new Vector3 (digimon.transform.position.x,digimon.transform.position.y-0.7f,digimon.transform.position.z-1), Quaternion.identity);
			}
			if (main.tiro1 == "e.tornado" && mainB.SP >= 15)
			{
				mainB.SP -= 15;
				Instantiate (tornado, new Vector3 (digimon.transform.position.x,digimon.transform.position.y,digimon.transform.position.z-1), Quaternion.identity);
			}
			if (main.tiro1 == "normal" && mainB.SP >= 10)
			{
				mainB.SP -= 10;
				Instantiate (tiro, new Vector3 (digimon.transform.position.x,digimon.transform.position.y,digimon.transform.position.z-1), Quaternion.identity);
			}
			// SP is checked here, but it is charged only if the height test below passes.
			if (main.tiro1 == "n.up" && mainB.SP >= 15)
			{
				// Fires only while the digimon is less than one unit above colisaoAliado.posy; for
				// example, with posy 2 a y of 2.9 fires and a y of 3 does nothing.
				if (digimon.transform.position.y < colisaoAliado.posy + 1f)
				{
					mainB.SP -= 15;
					Instantiate (tiroUp, new Vector3 (digimon.transform.position.x,digimon.transform.position.y,digimon.transform.position.z-1), Quaternion.identity);
				}
			}
			if (main.tiro1 == "n.triplo" && mainB.SP >= 15)
			{
				mainB.SP -= 15;
					// The three shots sit at offsets (+0.7, 0), (0, +0.7) and (-0.7, -0.7) from
					// the digimon.
					Instantiate (tiro, new Vector3 (digimon.transform.position.x+0.7f,digimon.transform.position.y,digimon.transform.position.z-1), Quaternion.identity);
					Instantiate (tiro, new Vector3 (digimon.transform.position.x,digimon.transform.position.y+0.7f,digimon.transform.position.z-1), Quaternion.identity);
					Instantiate (tiro, new Vector3 (digimon.transform.position.x-0.7f,digimon.transform.position.y-0.7f,digimon.transform.position.z-1), Quaternion.identity);
			}
			if (main.tiro1 == "e.triplo" && mainB.SP >= 15)
			{
				mainB.SP -= 15;
					// Unlike the n.triplo spread, the shots sit at the centre and at (-0.7, ±1.3).
					Instantiate (tiro, new Vector3 (digimon.transform.position.x,digimon.transform.position.y,digimon.transform.position.z-1), Quaternion.identity);
					Instantiate (tiro, new Vector3 (digimon.transform.position.x-0.7f,digimon.transform.position.y+1.3f,digimon.transform.position.z-1), Quaternion.identity);
					Instantiate (tiro, new Vector3 (digimon.transform.position.x-0.7f,digimon.transform.position.y-1.3f,digimon.transform.position.z-1), Quaternion.identity);
			}
			if (main.tiro1 == "e.escudo" && mainB.SP >= 30)
			{
				mainB.SP -= 30;
				// A positive x scale places the shield one unit toward -x; zero or negative scale
				// places it toward +x.
				if (digimon.transform.localScale.x > 0) { 
					Instantiate (escudo, new Vector3 (digimon.transform.position.x-1, digimon.transform.position.y, digimon.transform.position.z-1), Quaternion.identity);
				} else {
					Instantiate (escudo, new Vector3 (digimon.transform.position.x+1, digimon.transform.position.y, digimon.transform.position.z-1), Quaternion.identity);
				}
			}
			if (main.tiro1 == "e.cura" && mainB.SP >= 35)
			{
				mainB.SP -= 35;
				Instantiate (cura, new Vector3 (digimon.transform.position.x,digimon.transform.position.y,digimon.transform.position.z-1), Quaternion.identity);
				// Heals 5 HP but never past HPmax; HP 18 of 20 becomes 20, and HP 10 becomes 15.
				if (mainB.HP + 5 > mainB.HPmax) { mainB.HP = mainB.HPmax; } else {mainB.HP += 5; }
				GameObject fc = null;
				// Spawns curaPref four units further back in z than the heal effect;
				// numFlutuante.numFlut is set after it, to the same 5 as the heal.
				fc = (GameObject)Instantiate (curaPref, new Vector3 (digimon.transform.position.x,digimon.transform.position.y,digimon.transform.position.z-5), Quaternion.identity);
				numFlutuante.numFlut = 5;
			}
		}
		// Trailing one-second wait, reached by every branch except iceShard and iceRain, which
		// exit early.
		yield return new WaitForSeconds (1);
	}
	
	/// <summary>
	/// Releasing the button does nothing; every attack fires on press.
	/// </summary>
	public virtual void  OnMouseUp (){}
	#endregion

	public virtual void  Main (){}
}
