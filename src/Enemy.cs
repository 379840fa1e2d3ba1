/*
 * Drives one enemy in a 2D battle scene. Start sets its HP (scaled in one level, drawn from a
 * range by player level for virus enemies), computes base damage from the saved power of the
 * chosen Digimon, starts its repeating shot timers and adds it to the shared mainB.temInimigos
 * count. OnTriggerEnter2D picks a reaction by the tag of whatever hits it. Most tags go through
 * calculcaDano, which subtracts damage, tints the sprite red, shows a damage number and calls
 * morre at zero HP. Burn flames stay on the enemy through FixedUpdate and deal delayed ticks
 * through danoChamaBebe, while death updates static counters on mainB, main,
 * invocadorDeMonstrosDireita and BMBatalha.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Enemy : MonoBehaviour
{
    
    public GameObject digimon;
    /// <summary>
    /// Current hit points; hits lower it and a value of 0 or below kills the enemy. A DigiGold
    /// enemy loses exactly 1 per hit.
    /// </summary>
    public int HP;
    /// <summary>
    /// Y position recorded in Start.
    /// </summary>
    public float posinicial;
    public GameObject powerup;
    /// <summary>
    /// Prefab spawned by atira, one unit nearer the camera on z.
    /// </summary>
    public GameObject tiro;
    /// <summary>
    /// Last computed damage per hit. Every damage path rewrites it before use, so the value from
    /// Start is replaced at the first hit.
    /// </summary>
    public float damageCalc;
    /// <summary>
    /// Upper bound for the Random.Range(1, intervaloTiro) shot delay in seconds. The integer
    /// overload excludes the maximum, so 4 gives delays of 1 to 3 seconds.
    /// </summary>
    public int intervaloTiro;
    /// <summary>
    /// True while a tornado has flipped the enemy. atira and atira2 skip spawning while it is set,
    /// and vira clears it after 2 seconds.
    /// </summary>
    public bool virado;
    /// <summary>
    /// For this enemy, any hit that leaves HP under 50 saves jaZerou as 1 and loads scene 38.
    /// </summary>
    public bool ehOultimoBoss;
    public bool doisTiposDeTiro;
    public GameObject tiro2;
    /// <summary>
    /// Burn counter: set to 1 by a chamaBebe hit, raised by each tick and used as the delay before
    /// the next tick. It is one field per enemy, so a new chamaBebe hit resets it for any burn
    /// still running.
    /// </summary>
    int tempoChamaBebe = 0;
   
    public GameObject danoPref;
   
    /// <summary>
    /// Flame prefab spawned on each chamaBebe hit.
    /// </summary>
    public GameObject chamaBebePref;
    private GameObject chamaBebe;
    /// <summary>
    /// Set by animacaoMorte at the first death; every death check requires it to be false.
    /// </summary>
    public bool janimou;
    public GameObject explosaoPref;
    
    /// <summary>
    /// Flames spawned by chamaBebe hits. An entry whose flame has been destroyed compares equal to
    /// null and is skipped in FixedUpdate.
    /// </summary>
    public UnityScript.Lang.Array chamaBebeLista = new UnityScript.Lang.Array();
   
    public int numChamaBebe;
    public GameObject flowerPref;
    /// <summary>
    /// DigiGold enemies lose 1 HP per hit, never shoot on timers, drop no power-up, are left out of
    /// temInimigos and set main.matouDigigold when killed.
    /// </summary>
    public bool ehDigiGold;
   
    /// <summary>
    /// Virus enemies replace HP with hpVirus, which Start draws from a range chosen by main.level.
    /// </summary>
    public bool ehVirus;
    public int hpVirus;
    public GameObject spark;
    /// <summary>
    /// Enemies with this set are left out of the temInimigos count, so they never hold back the end
    /// of the stage.
    /// </summary>
    public bool naoEhMonstro;
    /// <summary>
    /// Suppresses the power-up drop at death.
    /// </summary>
    public bool naoGeraEvoPower;
    /// <summary>
    /// With monstroUnico set, Start waits for the "Digimon" object, stores it in alvo and schedules
    /// no timed shots.
    /// </summary>
    [Space(20)]
    public bool monstroUnico;
    [Header("Comportamento contra o alvo")]
    [Header("Op\u00E7\u00F5es Para Monstro \u00DAnico:")]
    public bool parado;
    /// <summary>
    /// With parado false, FixedUpdate sets this enemy's y to the target's y on each physics step.
    /// </summary>
    public bool percegue;
    public bool aleatorio;
    public bool continuo;
    /// <summary>
    /// alvo is the target found in Start; it is only assigned when monstroUnico is set.
    /// </summary>
    [Space(10)]
    GameObject alvo;
    public virtual IEnumerator Start()
    {
 
   	    // Scene 114 multiplies HP by main.ColiseumHp and publishes the result as
   	    // mainB.maxHPColiseum; for example, HP 40 with a factor of 1.5 becomes 60.
   	    if (Application.loadedLevel == 114)

			
			{
				HP =  (int)(HP * main.ColiseumHp); mainB.maxHPColiseum = HP;
			}
 		// The bands cover every level. Random.Range on ints excludes the upper value, so level 15
 		// yields 10 to 29 and level 70 or more yields 200 to 299.
 		if (ehVirus)
		{
			if (main.level < 10)
			{
				hpVirus = UnityEngine.Random.Range(5, 10);
			}
			if (main.level >= 10 && (main.level < 20))
			{
				hpVirus = UnityEngine.Random.Range(10, 30);
			}
			if (main.level >= 20 && (main.level < 30))
			{
				hpVirus = UnityEngine.Random.Range(30, 70);
			}
			if (main.level >= 30 && (main.level < 50))
			{
				hpVirus = UnityEngine.Random.Range(70, 100);
			}
			if (main.level >= 50 && (main.level < 70))
			{
				hpVirus = UnityEngine.Random.Range(100, 200);
			}
			if (main.level >= 70)
			{
				hpVirus = UnityEngine.Random.Range(200, 300);
			}
		}
		// A single monster needs its target before FixedUpdate reads alvo for tracking. This loop
		// checks once per frame, so Start goes on once an object named "Digimon" exists.
		if (monstroUnico){while(alvo == null){alvo = GameObject.Find("Digimon"); if (alvo == null) yield return null;}}
		// Applied after the wait for the target. Virus HP replaces whatever HP held before,
		// coliseum scaling included.
		if (ehVirus)
		{
			HP = hpVirus;
		}
		numChamaBebe = 0;
		virado = false;
		posinicial = base.gameObject.transform.position.y;
		if (!ehDigiGold && !monstroUnico)
		{
			// The first shot comes after 1 to intervaloTiro-1 seconds; atira then reschedules
			// itself.
			Invoke("atira", UnityEngine.Random.Range(1, intervaloTiro));
		}
		if (doisTiposDeTiro && !ehDigiGold && !monstroUnico)
		{
			// The second weapon's first delay allows up to intervaloTiro+4 seconds, while its
			// later delays use the same range as atira.
			Invoke("atira2", UnityEngine.Random.Range(1, intervaloTiro + 5));
		}
		// Base damage is 1 plus a fifth of the saved power of the current Digimon, using integer
		// division before the cast: power 12 gives 1 + 2 = 3. A digimonNum other than 0, 1 or 2
		// leaves the inspector value.
		if (main.digimonNum == 0)
		{
			damageCalc = 1 + (float)((PlayerPrefs.GetInt("power") / 5));
		}
		if (main.digimonNum == 1)
		{
			damageCalc = 1 + (float)(PlayerPrefs.GetInt("power1") / 5);
		}
		if (main.digimonNum == 2)
		{
			damageCalc = 1 + (float)(PlayerPrefs.GetInt("power2") / 5);
		}
		// The enemy joins the shared count 0.1 seconds after Start reaches this point. DigiGold
		// and non-monster enemies are never counted.
		yield return new WaitForSeconds(0.1f);
        if (!ehDigiGold && !naoEhMonstro) { mainB.temInimigos++; }

    }

    public virtual void FixedUpdate()
    {
        
        // Only while the active special skill is chamaBebe, each listed flame is moved onto the
        // enemy's x and y and keeps its own z.
        if (main.specialSkill == "chamaBebe")
        {
            System.Collections.IEnumerator enumerator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(chamaBebeLista);

            while (enumerator.MoveNext())
            {
                object o = enumerator.Current;
				// Elements are stored untyped, so each one is coerced back to GameObject.
				GameObject chamaBebe = (GameObject) ((o is GameObject) ? o : Boo.Lang.Runtime.RuntimeServices.Coerce(o, typeof(GameObject))); 

		
                if (chamaBebe != null)
                {
                    Vector3 position = chamaBebe.transform.position;
                    position.y = base.gameObject.transform.position.y;
                    chamaBebe.transform.position = position;
                    UnityScript.Lang.UnityRuntimeServices.Update(enumerator, chamaBebe);
                    Vector3 vector2 = chamaBebe.transform.position;
                    vector2.x = base.gameObject.transform.position.x;
                    chamaBebe.transform.position = vector2;
                    UnityScript.Lang.UnityRuntimeServices.Update(enumerator, chamaBebe);
                }
            }
        }
        // alvo is read without a null check, so this path needs the target that Start finds only
        // for monstroUnico.
        if (percegue == true && parado == false)
        {
            float num = alvo.gameObject.transform.position.y;

            Vector3 vectorPos = base.gameObject.transform.position;
            vectorPos.y = num;

            base.gameObject.transform.position = vectorPos;
        }
        
    }

    /// <summary>
    /// Unity runs this as a coroutine, which lets the poisonIvy branch wait; the other branches
    /// finish within the same call. Each tag has its own damage formula or side effect.
    /// </summary>
    public virtual IEnumerator OnTriggerEnter2D(Collider2D coll)
    {
        // Plain battle shot: standard damage, a spark, and the shot is destroyed.
        if (coll.gameObject.tag == "tiroBatalha")
        {
			calculcaDano();
		
            Instantiate(this.spark, base.gameObject.transform.position, Quaternion.identity);
            Destroy(coll.gameObject);
        }
        else if (coll.gameObject.tag == "coragem")
        {
            if (main.digimonNum == 0)
            {
                // Coragem damage is 1 + power × 2 with no division: power 10 gives 21, or 22 under
                // MegaEvolucao.
                damageCalc = 1 + PlayerPrefs.GetInt("power") * 2;
            }
            if (main.digimonNum == 1)
            {
                damageCalc = 1 + PlayerPrefs.GetInt("power1") * 2;
            }
            if (main.digimonNum == 2)
            {
                damageCalc = 1 + PlayerPrefs.GetInt("power2") * 2;
            }
            if (mainB.MegaEvolucao)
            {
                damageCalc += 1;
            }
            if (ehDigiGold == false)
            {
                HP = (int)(HP - this.damageCalc);
            }
            else
            {
                HP--;
            }
            if ((ehOultimoBoss == true) && (HP < 50))
            {
                PlayerPrefs.SetInt("jaZerou", 1);
                Application.LoadLevel(38);
            }
            ((SpriteRenderer)base.gameObject.GetComponent(typeof(SpriteRenderer))).color = new Vector4(255f, 0f, 0f, 255f);
            // The red tint is undone after half a second.
            Invoke("voltacor", 0.5f);
            if (!ehDigiGold)
            {
                chamaNumero((int)damageCalc);
            }
            else
            {
                chamaNumero(1);
            }
            // These are the same death steps as morre, except that the death animation starts
            // before the tag-battle counters change.
            if (HP <= 0 && janimou == false)
            {
                StartCoroutine(animacaoMorte());
				if (mainB.tagBattle)
				{
					invocadorDeMonstrosDireita.inimigosInicializados--; invocadorDeMonstrosDireita.pontos++; 
					// Every 20th point in a tag battle (20, 40, and so on) sets
					// BMBatalha.usaNaTag.
					if(invocadorDeMonstrosDireita.pontos % 20 == 0){BMBatalha.usaNaTag = true;}
				}
                if ((ehDigiGold == false) && (naoGeraEvoPower == false))
                {
                    Instantiate(this.powerup, new Vector3(base.gameObject.transform.position.x, base.gameObject.transform.position.y, base.gameObject.transform.position.z - 1f), Quaternion.identity);
                }
                // Destroy takes effect at the end of the frame, so the spark below can still read
                // this transform.
                Destroy(base.gameObject);
                Instantiate(this.spark, base.gameObject.transform.position, Quaternion.identity);
                if (ehDigiGold == false && naoEhMonstro == false) { mainB.temInimigos--; }
                if (ehDigiGold == true)
                {
                    main.matouDigigold = true;
                }
                // Outside tag battles, the stage ends when the last counted enemy dies. Uncounted
                // enemies can still exist at that moment.
                if (mainB.temInimigos == 0 && mainB.tagBattle == false)
                {
                    mainB.fimfase = true;
                }
            }
        }
        else if (coll.gameObject.tag == "tornado")
        {
            // Negating localScale.x mirrors the sprite; vira negates it again after 2 seconds.
            float y = base.gameObject.transform.localScale.x * -1;
            Vector3 localScale = base.gameObject.transform.localScale;
            localScale.x = y;
            base.gameObject.transform.localScale = localScale;
            this.virado = true;
            base.Invoke("vira", 2f);
            this.calculcaDano();
            Instantiate(this.spark, base.gameObject.transform.position, Quaternion.identity);
            Destroy(coll.gameObject);
        }
        else if (coll.gameObject.tag == "fireWing")
        {
            if (main.digimonNum == 0)
            {
                // fireWing damage is 1 + power × 0.5 as a float: power 7 gives 4.5, HP 20 becomes
                // (int)15.5 = 15, and the number shown is 4.
                damageCalc = 1 + PlayerPrefs.GetInt("power") * 0.5f;
            }
            if (main.digimonNum == 1)
            {
                damageCalc = 1 + PlayerPrefs.GetInt("power1") * 0.5f;
            }
            if (main.digimonNum == 2)
            {
                damageCalc = 1 + PlayerPrefs.GetInt("power2") * 0.5f;
            }
            if (mainB.MegaEvolucao)
            {
                damageCalc += 1;
            }
            if (ehDigiGold == false)
            {
                HP = (int)(HP - this.damageCalc);
            }
            else
            {
                HP--;
            }
            if ((ehOultimoBoss == true) && (HP < 50))
            {
                PlayerPrefs.SetInt("jaZerou", 1);
                Application.LoadLevel(38);
            }
            ((SpriteRenderer)base.gameObject.GetComponent(typeof(SpriteRenderer))).color = new Vector4(255f, 0f, 0f, 255f);
            Invoke("voltacor", 0.5f);
            if (!ehDigiGold)
            {
                chamaNumero((int)damageCalc);
            }
            else
            {
                chamaNumero(1);
            }
            if (HP <= 0 && janimou == false)
            {
				if (mainB.tagBattle)
				{
					invocadorDeMonstrosDireita.inimigosInicializados--; invocadorDeMonstrosDireita.pontos++; 
					if(invocadorDeMonstrosDireita.pontos % 20 == 0){BMBatalha.usaNaTag = true;}
				}
                StartCoroutine(animacaoMorte());
                if ((ehDigiGold == false) && (naoGeraEvoPower == false))
                {
                    Instantiate(this.powerup, new Vector3(base.gameObject.transform.position.x, base.gameObject.transform.position.y, base.gameObject.transform.position.z - 1f), Quaternion.identity);
                }
                Destroy(base.gameObject);
                Instantiate(this.spark, base.gameObject.transform.position, Quaternion.identity);
                if (ehDigiGold == false && naoEhMonstro == false) { mainB.temInimigos--; }
                
                if (ehDigiGold == true)
                {
                    main.matouDigigold = true;
                }
                if (mainB.temInimigos == 0 && mainB.tagBattle == false)
                {
                    mainB.fimfase = true;
                }
            }
        }
        else if (coll.gameObject.tag == "chamaBebe")
        {
            // Starts a burn: immediate standard damage, a flame that follows the enemy, and a
            // first tick one second later if the enemy survived.
            tempoChamaBebe = 1;
            this.calculcaDano();
           
            chamaBebeLista.Add(Instantiate(chamaBebePref, new Vector3(base.gameObject.transform.position.x, base.gameObject.transform.position.y, base.gameObject.transform.position.z - 1f), Quaternion.identity));
            this.numChamaBebe++;
            if (this.HP > 0)
            {
                base.Invoke("danoChamaBebe", (float)tempoChamaBebe);
            }
            Destroy(coll.gameObject);
            Instantiate(this.spark, base.gameObject.transform.position, Quaternion.identity);
        }
        else if (coll.gameObject.tag == "poisonIvy")
        {
            // The projectile is removed first. After 3 seconds a flower spawns half a unit left of
            // the enemy if it still has HP.
            Destroy(coll.gameObject);
            this.calculcaDano();
            Instantiate(this.spark, base.gameObject.transform.position, Quaternion.identity);
            yield return new WaitForSeconds(3f);
            if (HP > 0)
            {
                Instantiate(this.flowerPref, new Vector3(base.gameObject.transform.position.x - 0.5f, base.gameObject.transform.position.y, base.gameObject.transform.position.z - 1f), Quaternion.identity);
            }
        }
        else if (coll.gameObject.tag == "superChoque")
        {
            // The colliding object is not destroyed here, unlike with most other tags.
            this.calculcaDano();
        }
        else if (coll.gameObject.tag == "leechSeed")
        {
            // leechSeed also adds 10 to the shared SP pool.
            mainB.SP += 10;
            Destroy(coll.gameObject);
            this.calculcaDano();
        }
        else if (coll.gameObject.tag == "luva")
        {
            // The first luva hit creates the combo display from mainB.comboPrefab, and later hits
            // while that clone exists raise mainB.combo. The first hit does not raise it.
            if (mainB.cloneCombo == null)
            {
                mainB.cloneCombo = (GameObject)UnityEngine.Object.Instantiate(mainB.comboPrefab);
            }
            else
            {
                mainB.combo++;
            }
            UnityEngine.Object.Destroy(coll.gameObject);
            this.calculcaDano();
        }


    }

    /// <summary>
    /// Fires one shot unless flipped, then schedules itself again, so firing continues for as long
    /// as the enemy exists.
    /// </summary>
    public virtual void atira()
    {
        
        if (virado == false)
        {
            Instantiate(this.tiro, new Vector3(base.gameObject.transform.position.x, base.gameObject.transform.position.y, base.gameObject.transform.position.z - 1f), Quaternion.identity);
        }
        Invoke("atira", UnityEngine.Random.Range(1, intervaloTiro));
    }

    /// <summary>
    /// Runs the same self-rescheduling loop as atira, but with tiro2.
    /// </summary>
    public virtual void atira2()
    {
        if (virado == false)
        {
            Instantiate(this.tiro2, new Vector3(base.gameObject.transform.position.x, base.gameObject.transform.position.y, base.gameObject.transform.position.z - 1f), Quaternion.identity);
        }
        Invoke("atira2", UnityEngine.Random.Range(1, intervaloTiro));
    }

    /// <summary>
    /// Undoes the red tint that each hit applies.
    /// </summary>
    public virtual void voltacor()
    {
        ((SpriteRenderer)base.gameObject.GetComponent(typeof(SpriteRenderer))).color = new Vector4(255f, 255f, 255f, 255f);
    }

    /// <summary>
    /// Reverses the tornado flip and allows shooting again.
    /// </summary>
    public virtual void vira()
    {
        float y = base.gameObject.transform.localScale.x * -1;
        Vector3 localScale = base.gameObject.transform.localScale;
        localScale.x = y;
        base.gameObject.transform.localScale = localScale;
        virado = false;
    }

    /// <summary>
    /// Spawns a floating damage number at the enemy's x and y on the fixed z of -4.85 and passes it
    /// the value through DanoUI.numero.
    /// </summary>
    public virtual void chamaNumero(int numero)
    {
        GameObject obj2 = null;
        
        obj2 = (GameObject)Instantiate(danoPref, new Vector3(base.gameObject.transform.position.x, base.gameObject.transform.position.y, -4.85f), Quaternion.identity);
        ((DanoUI)obj2.GetComponent(typeof(DanoUI))).numero = numero;
    }

    /// <summary>
    /// Ticks come at 1, 3, 6 and 10 seconds after a chamaBebe hit. Each tick raises tempoChamaBebe,
    /// waits that many seconds for the next one, and stops once the counter reaches 5.
    /// </summary>
    public virtual void danoChamaBebe()
    {
        if (HP > 0)
        {
            tempoChamaBebe++;
            if (main.digimonNum == 0)
            {
                damageCalc = 1 + PlayerPrefs.GetInt("power") / 5;
            }
            if (main.digimonNum == 1)
            {
                damageCalc = 1 + PlayerPrefs.GetInt("power1") / 5;
            }
            if (main.digimonNum == 2)
            {
                damageCalc = 1 + PlayerPrefs.GetInt("power2") / 5;
            }
            if (mainB.MegaEvolucao)
            {
                damageCalc += 1;
            }
            if (ehDigiGold == false)
            {

                HP = (int)(HP - this.damageCalc);
            }
            else
            {
                HP--;
            }
            // A burn that brings HP to 0 or below kills the enemy as a hit does.
            if(HP <=0 && janimou == false)
			{
				morre();
			}
            ((SpriteRenderer)base.gameObject.GetComponent(typeof(SpriteRenderer))).color = new Vector4(255f, 0f, 0f, 255f);
            Invoke("voltacor", 0.5f);
            chamaNumero((int)damageCalc);
          
            if (this.tempoChamaBebe < 5)
            {
                
                base.Invoke("danoChamaBebe", (float)this.tempoChamaBebe);
            }
        }
    }

    /// <summary>
    /// Flags the kill sound through somDestroiBixo.tocasom and spawns three explosions half a
    /// second apart, one unit above the enemy and nearer the camera.
    /// </summary>
    public virtual IEnumerator animacaoMorte()
    {
        // janimou is set at the first death, so a second hit in the same frame neither runs the
        // death again nor starts a second explosion sequence.
        if (janimou == false)
        {
            janimou = true;
			somDestroiBixo.tocasom = true;
            Instantiate(this.explosaoPref, new Vector3(base.gameObject.transform.position.x, base.gameObject.transform.position.y + 1f, base.gameObject.transform.position.z - 1f), Quaternion.identity);
            yield return new WaitForSeconds(0.5f);
            Instantiate(this.explosaoPref, new Vector3(base.gameObject.transform.position.x, base.gameObject.transform.position.y + 1f, base.gameObject.transform.position.z - 1f), Quaternion.identity);
            yield return new WaitForSeconds(0.5f);
            Instantiate(this.explosaoPref, new Vector3(base.gameObject.transform.position.x, base.gameObject.transform.position.y + 1f, base.gameObject.transform.position.z - 1f), Quaternion.identity);
        }
    }

    /// <summary>
    /// Standard damage, shared by most hit types, is 1 + power / 5 in integer arithmetic, plus 1
    /// under MegaEvolucao. Power 9 gives 2 (3 with mega), while a DigiGold enemy ignores it and
    /// loses 1.
    /// </summary>
    public virtual void calculcaDano()
    {
        if (main.digimonNum == 0)
        {
            damageCalc = 1 + PlayerPrefs.GetInt("power") / 5;
        }
        if (main.digimonNum == 1)
        {
            damageCalc = 1 + PlayerPrefs.GetInt("power1") / 5;
        }
        if (main.digimonNum == 2)
        {
            damageCalc = 1 + PlayerPrefs.GetInt("power2") / 5;
        }
        if (mainB.MegaEvolucao)
        {
            damageCalc += 1;
        }
        if (ehDigiGold == false)
        {
            HP = (int)(HP - this.damageCalc);
        }
        else
        {
            HP--;
        }
        if ((ehOultimoBoss == true) && (HP < 50))
        {
            PlayerPrefs.SetInt("jaZerou", 1);
            Application.LoadLevel(38);
        }
       
		((SpriteRenderer)base.gameObject.GetComponent(typeof(SpriteRenderer))).color = new Vector4(255f, 0f, 0f, 255f);
        Invoke("voltacor", 0.5f);
        if (!ehDigiGold)
        {
            chamaNumero((int)damageCalc);
        }
        else
        {
            chamaNumero(1);
        }
        // janimou keeps the death steps from running twice.
        if (HP <= 0 && janimou == false)
        {
            morre();
        }
    }

    /// <summary>
    /// Death at HP 0 or below: updates the tag-battle counters, plays the death animation, drops a
    /// power-up, removes the enemy and ends the stage when it was the last one.
    /// </summary>
    public virtual void morre()
    {
			if (mainB.tagBattle)
			{
				invocadorDeMonstrosDireita.inimigosInicializados--; invocadorDeMonstrosDireita.pontos++; 
				if(invocadorDeMonstrosDireita.pontos % 20 == 0){BMBatalha.usaNaTag = true;}
			}
            StartCoroutine(animacaoMorte());
            if ((ehDigiGold == false) && (naoGeraEvoPower == false))
            {
                Instantiate(this.powerup, new Vector3(base.gameObject.transform.position.x, base.gameObject.transform.position.y, base.gameObject.transform.position.z - 1f), Quaternion.identity);
            }
            Destroy(base.gameObject);
            Instantiate(this.spark, base.gameObject.transform.position, Quaternion.identity);
            // Matches the increment in Start, which skips the same two kinds of enemy.
            if (ehDigiGold == false && naoEhMonstro == false) { mainB.temInimigos--; }
            if (ehDigiGold == true)
            {
                main.matouDigigold = true;
            }
            if (mainB.temInimigos == 0 && mainB.tagBattle == false)
            {
                mainB.fimfase = true;
            }
    }

    public virtual void Main()
    {
    }



}
