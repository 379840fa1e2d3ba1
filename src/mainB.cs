/*
 * Runs one battle stage and keeps the fighter's HP, SP, evolution gauge and end-of-stage flags in
 * statics that other scripts read and set. The Start coroutine loads stats from PlayerPrefs for
 * the digimon picked by main.digimonNum, or for all three in the tag-battle scene. After a
 * one-second wait it clears the end flags. FixedUpdate spawns poison and log effects on request,
 * fills evoGauge and watches fimfase: with HP above zero it runs the win path, which calls
 * addLevel and unlocks stages, and otherwise it runs the loss path. Both paths schedule chamaFim,
 * which shows the results object once.
 */
using UnityEngine;
using System.Collections;

public class mainB : MonoBehaviour {

	public GameObject digimon;

	public static string viradoPara;

    //variavel que guarda a vida
    public static int HP;
    public static float SP;
    public static float MP;

    public static bool tiroCarregado;

    public static int temInimigos; //se tem inimigos ele deixa de por fim a fase
    public GameObject results;
  
    public static bool bossSom;

    /// <summary>
    /// Set elsewhere to end the stage; quitBatalha sets it together with HP 0. FixedUpdate picks
    /// the win or loss branch from HP and sets it back to false.
    /// </summary>
    public static bool fimfase;
    public int PremioDaFase;

    /// <summary>
    /// Stage number set in the scene and turned into a level cap in Start: 25 becomes 73, and any
    /// other value n becomes 3n, e.g. 4 → 12.
    /// </summary>
    public int lvlDaFase;

    public int aux;

    /// <summary>
    /// Evolution gauge of about 0 to 100; placaEvoGauge draws it as a bar 0.0286 wide per point, so
    /// 100 gives 2.86.
    /// </summary>
    public static float evoGauge;

    public static float SPmax;

    public static bool MegaEvolucao;

    /// <summary>
    /// jaCompletouFase lets only one end branch run per stage; jaChamouFim lets chamaFim spawn the
    /// results only once.
    /// </summary>
    public bool jaCompletouFase;
    public bool jaChamouFim;

    public GameObject propaganda;

    public bool jaTocou = true; 

    public string str;
    /// <summary>
    /// When set, adds 1 to evoGauge on every fixed step, plus another 1 whenever the normal 0.1
    /// fill applies, for 2.1 per step.
    /// </summary>
    public bool hackerEvoGauge;

    public static bool usouBmSinceridade;
    public static int combo;
    public static int hpMaxColiseum;

    public static bool tagBattle;

    public GameObject digimonAtivoS;
    public GameObject digimon1;
    /// <summary>
    /// Per-slot tag-battle stats. digimonAtivo starts at 1, the slot whose values Start copies into
    /// HP, HPmax, SP and SPmax.
    /// </summary>
    public static int HP1;
    public static int HP2;
    public static int HP3;
    public static float SP1;
    public static float SP2;
    public static float SP3;
    public static float SP1max;
    public static float SP2max;
    public static float SP3max;
    public static float HP1max;
    public static float HP2max;
    public static float HP3max;
    public static int digimonAtivo;
    public static int HPmax;

    public static string digimon1nome;
    public static string digimon2nome;
    public static string digimon3nome;

    public static int power1;
    public static int acc1;
    public static int speed1;

    public static int power2;
    public static int acc2;
    public static int speed2;

    public static int power3;
    public static int acc3;
    public static int speed3;
    public static int maxHPColiseum;

    public static bool taVivo;

    public static GameObject comboPrefab; 
    public static GameObject cloneCombo;

    public GameObject venenoPrefab;
    /// <summary>
    /// Holds the spawned poison effect; FixedUpdate spawns a new one only while envenenado is true
    /// and no clone exists.
    /// </summary>
    private GameObject venenoClone;
    public static bool estaEnvenenado;
    public static bool envenenado;

    private GameObject cloneTronco;
    public GameObject troncoPref;
    /// <summary>
    /// One-shot request flag. FixedUpdate clears it on the next step whether or not a log was
    /// spawned.
    /// </summary>
    public static bool instanciaTronco;

    public GameObject velocity;

	IEnumerator Start () {

        estaEnvenenado = false;

        Instantiate(velocity);

        combo = 0;
        taVivo = true;
	
     if( PlayerPrefs.GetInt("Som") == 1 && Application.loadedLevel != 36 )
     {
		GetComponent<AudioSource>().Play();
     }

		propaganda = GameObject.Find("Propaganda");
	
		if(lvlDaFase == 25)
			lvlDaFase = 73;
		else
		lvlDaFase *= 3;

		tiroCarregado = false; 

		jaCompletouFase = false;

		MegaEvolucao = false;

		// Save keys are chosen by main.digimonNum. HP is twice the stored hp (hp 50 → 100), and SP
		// below is 30 + 4 × stamina (stamina 10 → 70).
		if( main.digimonNum == 0 )
		HP = PlayerPrefs.GetInt("hp") * 2;
		if( main.digimonNum == 1 )
		HP = PlayerPrefs.GetInt("hp1") * 2;
		if( main.digimonNum == 2 )
        HP = PlayerPrefs.GetInt("hp2") * 2;

        // HPmax is captured before the challenge override, so a challenge run starts at 1 HP out
        // of the full maximum.
        HPmax = HP;

        if( main.challenge == true )
        HP = 1;


        if(main.digimonNum == 0)
        SP = (30 + PlayerPrefs.GetInt("stamina") * 4);
        if(main.digimonNum == 1)
        SP = (30 + PlayerPrefs.GetInt("stamina1") * 4);
        if(main.digimonNum == 2)
        SP = (30 + PlayerPrefs.GetInt("stamina2") * 4);
        
      if( main.digimonNum == 0 )
      main.estagio = PlayerPrefs.GetString("estagio");
       if( main.digimonNum == 1 )
      main.estagio = PlayerPrefs.GetString("estagio1");
      if( main.digimonNum == 2 )
      main.estagio = PlayerPrefs.GetString("estagio2");

      if( main.digimonNum == 0 )
      main.tiro1 = PlayerPrefs.GetString("tiro1");
      if( main.digimonNum == 1 )
      main.tiro1 = PlayerPrefs.GetString("tiro11");
      if( main.digimonNum == 2 )
      main.tiro1 = PlayerPrefs.GetString("tiro12");

      if( main.digimonNum == 0 )
      main.tiro2 = PlayerPrefs.GetString("tiro2");
      if( main.digimonNum == 1 )
      main.tiro2 = PlayerPrefs.GetString("tiro21");
      if( main.digimonNum == 2 )
      main.tiro2 = PlayerPrefs.GetString("tiro22");

      MP = 0;
      SPmax = SP;

		viradoPara = "esquerda";

        if(digimon.transform.localScale.x > 0)
        {
            Vector3 escala = digimon.transform.localScale;
            escala.x = digimon.transform.localScale.x  * 1;
            digimon.transform.localScale = escala;
        }

        else
        {
            Vector3 escala = digimon.transform.localScale;
            escala.x = digimon.transform.localScale.x * -1;
            digimon.transform.localScale = escala;
        }

        temInimigos = 0;

        fimfase = false;

        tagBattle = false;
        evoGauge = 0;

        if( Application.loadedLevel == 60 ) //if its tag battle
        {
            tagBattle = true;   

            // Slot 2 reads the keys with suffix 2 and slot 3 those with suffix 1. Names and power,
            // speed and acc below use the same cross mapping.
            HP1 = PlayerPrefs.GetInt("hp") * 2;
            HP2 = PlayerPrefs.GetInt("hp2") * 2;
            HP3 = PlayerPrefs.GetInt("hp1") * 2;
            HP1max = HP1;
            HP2max = HP2;
            HP3max = HP3;

            SP1 = PlayerPrefs.GetInt("stamina");
            SP2 = PlayerPrefs.GetInt("stamina2");
            SP3 = PlayerPrefs.GetInt("stamina1");

            SP1 = SP1 * 4 + 30;
            SP2 = SP2 * 4 + 30;
            SP3 = SP3 * 4 + 30;

            SP1max = SP1;
            SP2max = SP2;
            SP3max = SP3;

            digimonAtivo = 1;
            HP = HP1;
            HPmax = (int)HP1max;
            SP = SP1;
            SPmax = SP1max;

           digimon1nome = PlayerPrefs.GetString("nome");
           digimon2nome = PlayerPrefs.GetString("nome2");
           digimon3nome = PlayerPrefs.GetString("nome1");

           main.tiro1 = PlayerPrefs.GetString("tiro1");
           main.tiro2 = PlayerPrefs.GetString("tiro2");
           main.specialSkill = PlayerPrefs.GetString("specialSkill");
            
           ((SpriteAnimation)digimonAtivoS.GetComponent(typeof(SpriteAnimation))).sprite1 = ((SpriteAnimation)digimon1.GetComponent(typeof(SpriteAnimation))).sprite1;
           ((SpriteAnimation)digimonAtivoS.GetComponent(typeof(SpriteAnimation))).sprite2 = ((SpriteAnimation)digimon1.GetComponent(typeof(SpriteAnimation))).sprite2;

            power1 = PlayerPrefs.GetInt("power");
            speed1 = PlayerPrefs.GetInt("speed");
            acc1 = PlayerPrefs.GetInt("acc");

            power3 = PlayerPrefs.GetInt("power1");
            speed3 = PlayerPrefs.GetInt("speed1");
            acc3 = PlayerPrefs.GetInt("acc1");

            power2 = PlayerPrefs.GetInt("power2");
            speed2 = PlayerPrefs.GetInt("speed2");
            acc2 = PlayerPrefs.GetInt("acc2");

            main.power = power1; //nao mudar essa ordem
            main.speed = speed1;
            main.acc = acc1;

            // After the wait, the sprite pair is copied from digimon1 again, overwriting anything
            // set on digimonAtivoS in the meantime.
            yield return new WaitForSeconds(0.1f);

            ((SpriteAnimation)digimonAtivoS.GetComponent(typeof(SpriteAnimation))).sprite1 = ((SpriteAnimation)digimon1.GetComponent(typeof(SpriteAnimation))).sprite1;
            ((SpriteAnimation)digimonAtivoS.GetComponent(typeof(SpriteAnimation))).sprite2 = ((SpriteAnimation)digimon1.GetComponent(typeof(SpriteAnimation))).sprite2;
        }

        // A fimfase still set at this point is dropped along with the other end flags. This
        // happens in tag battle, where FixedUpdate never consumes it.
        yield return new WaitForSeconds (1);

        jaCompletouFase = false;
        fimfase = false;
        jaChamouFim = false;

		Esquiva.delay = true;

	}

    public void FixedUpdate()
    {


      {
      bool x = true;

        if(envenenado == true && venenoClone == null)
        {
         venenoClone = (GameObject)Instantiate(venenoPrefab);
        }

        if(instanciaTronco == true && cloneTronco == null)
        {
            cloneTronco = (GameObject)Instantiate(troncoPref);
            instanciaTronco = false;
        }

        else instanciaTronco = false;

        // While all three tag-battle digimon are down, chamaFim is invoked again on every fixed
        // step; its jaChamouFim guard keeps the results to one instance.
        if(tagBattle == true && (swapDigi.digi1vivo == false && swapDigi.digi2vivo == false && swapDigi.digi3vivo == false))
           {
           Invoke("chamaFim", 1.5f);
           }

        if( SP >= SPmax )
           SP = SPmax;

        if( bossSom == true ) //Audio do boss da fase Hypno
          {
          GetComponent<AudioSource>().Stop();
          }
        else 
           {
					   if( jaTocou == true )
					      {
                  if( PlayerPrefs.GetInt("Som") == 1 )
						           GetComponent<AudioSource>().Play();
						            jaTocou = false;
					      }
           }

        if(hackerEvoGauge == true)
            evoGauge+=1;

        // The gauge fills only while SP sits at least 1 below its maximum, outside mega evolution,
        // tag battle and colisaoAliado.imune. At 0.1 per step it takes 1000 steps to go from 0 to
        // 100. The < 100 test lets it finish slightly above 100.
        if( SP <= SPmax - 1 && evoGauge < 100 && MegaEvolucao == false && tagBattle == false && colisaoAliado.imune == false)
           {
           evoGauge += 0.1f;
           if(hackerEvoGauge == true)
                evoGauge+=1;
           }

		//Final da taa-pah jogah// 

        if(fimfase == x && HP > 0 && jaCompletouFase == false && tagBattle == false)
        {

			Invoke("chamaFim", 1.5f);

		   GetComponent<AudioSource>().Stop();

           jaCompletouFase = true;

           addLevel();
           evoGauge = 0;
		   if(MegaEvolucao == true)
						MegaEvolucao = false;
           Comportamento.adComportamento("fome", -15);
           Comportamento.adComportamento("sono", 5);
           Comportamento.adComportamento("alegria", 3);
           fimfase = false;


           // fasesAbertas counts unlocked stages. A first clear sets it to 1. Clearing the highest
           // unlocked stage (mainS.faseEscolhida equal to it) outside scenes 53 to 55 raises it by
           // one, e.g. 3 → 4.
           if(PlayerPrefs.GetInt("fasesAbertas") == 0)
            PlayerPrefs.SetInt("fasesAbertas", 1);

            if(mainS.faseEscolhida ==  PlayerPrefs.GetInt("fasesAbertas") && Application.loadedLevel != 53 && Application.loadedLevel!= 54 && Application.loadedLevel != 55)
           {
            aux = PlayerPrefs.GetInt("fasesAbertas");
            aux++;
            PlayerPrefs.SetInt("fasesAbertas", aux);
           }

           if(Application.loadedLevel == 53 || Application.loadedLevel == 54 || Application.loadedLevel == 55) //Challenge Stage
           {
               // Because main.challenge is cleared here, the reward block below never runs in
               // these scenes.
               main.challenge = false;
               if(main.digimonNum == 0)
               PlayerPrefs.SetInt("temVirus1", 0);
               if(main.digimonNum == 1)
               PlayerPrefs.SetInt("temVirus2", 0);
               if(main.digimonNum == 2)
               PlayerPrefs.SetInt("temVirus3", 0);
           }


           if( main.challenge == true ) //Challenge Code
            {
              // Marks the chosen stage as beaten under "challenge" plus the stage number, e.g.
              // "challenge7", and flags the challenge prize.
              str = "challenge";
              str += mainS.faseEscolhida.ToString();
              PlayerPrefs.SetInt(str, 1);

              main.premioChallenge = true;
              

            }
        }

        // Mirrors the win path, but it sets taVivo false, applies harsher behaviour changes, marks
        // a running mission as failed and resets temInimigos.
        if(HP <= 0 && fimfase == x && jaCompletouFase == false && tagBattle == false) //caso perca
        {
           jaCompletouFase = true;
            
           GetComponent<AudioSource>().Stop();

            taVivo = false;

            Invoke("chamaFim", 1.5f);

            evoGauge = 0;

		   if(MegaEvolucao == true)
						MegaEvolucao = false;
           Comportamento.adComportamento("fome", -25);
           Comportamento.adComportamento("vida", -7);
           Comportamento.adComportamento ("alegria", -30);
           Comportamento.adComportamento ("sono", 3);

           if(PlayerPrefs.GetInt("ehMissao") == 1)
           PlayerPrefs.SetInt("missaoFalhou", 1);

           fimfase = false;
           temInimigos = 0;
        }
    
      }
    }

    /// <summary>
    /// Raises the active digimon's saved level by one per cleared stage, only while that level is
    /// below the cap lvlDaFase and at most 99, and only outside the tutorial, missions and tag
    /// battles. Each raise grants one TRpoint and sets main.LevelAnimation. Example: with cap 12,
    /// level 11 → 12; a later clear at level 12 changes nothing. Level 99 can still rise to 100.
    /// </summary>
    public void addLevel()
    {
      if (Application.loadedLevel == 35) //se estiver no tutorial
      {
        return;
      }
      
	   if(PlayerPrefs.GetInt("ehMissao") == 0)
	     {
	  
	   if(main.digimonNum == 0)
	    {
        if(lvlDaFase > PlayerPrefs.GetInt("level") && (PlayerPrefs.GetInt("level") <= 99 && tagBattle == false))
        {
        aux = PlayerPrefs.GetInt("level");
        aux++;
        
        PlayerPrefs.SetInt("level", aux);
		main.LevelAnimation = true;

                  aux = PlayerPrefs.GetInt("TRpoints");
                 aux++;
                 PlayerPrefs.SetInt("TRpoints", aux);

        }
	   }

	   if(main.digimonNum == 1)
	   {
	   if(lvlDaFase > PlayerPrefs.GetInt("level1") && (PlayerPrefs.GetInt("level1") <= 99 && tagBattle == false)) //checa se a fase da vez eh maior que a mostrada
          {
           aux = PlayerPrefs.GetInt("level1");
           aux++;

            PlayerPrefs.SetInt("level1", aux);
		    main.LevelAnimation = true;

                  aux = PlayerPrefs.GetInt("TRpoints1");
                 aux++;
                 PlayerPrefs.SetInt("TRpoints1", aux);
           }
	   }

	   if(main.digimonNum == 2)
	   {
	   if(lvlDaFase > PlayerPrefs.GetInt("level2") && (PlayerPrefs.GetInt("level2") <= 99 && tagBattle == false))
           {
            aux = PlayerPrefs.GetInt("level2");
            aux++;

            PlayerPrefs.SetInt("level2", aux);
		    main.LevelAnimation = true;

            aux = PlayerPrefs.GetInt("TRpoints2");
            aux++;
            PlayerPrefs.SetInt("TRpoints2", aux);
           }
         }
		 }
    }

    /// <summary>
    /// Invoked with a 1.5 s delay from several places, possibly many times; jaChamouFim makes only
    /// the first call spawn the results object at z -13.
    /// </summary>
    public void chamaFim()
    {
       if( jaChamouFim == false)
       {
           Instantiate(results, new Vector3(0f, 0f, -13), Quaternion.identity);
           jaChamouFim = true;
           Debug.Log("chamou fim fase");
        }
    }


  }
