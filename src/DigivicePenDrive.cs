/*
 * Runs a tappable device sprite that moves the player's creature through its evolution stages and
 * keeps the creature object's two-frame animation in step with the name in main.nome. When
 * AbrindoOvo.NovoOvo is set, Start seeds a new creature and its stats, then atualizaSprite picks
 * frames from main.nome. FixedUpdate shows or hides the device on every physics step. In scene 2
 * it shows when verificaEvolucao reports a ready evolution; otherwise it shows when mainB.evoGauge
 * is full and no boost is active. OnMouseDown then either runs evolui, which renames and
 * strengthens the creature, or sets mainB.MegaEvolucao, which atualizaSprite reads to show the
 * next form's frames without changing main.nome. State moves through main, mainB, Comportamento
 * and PlayerPrefs rather than through fields of this class.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class DigivicePenDrive : MonoBehaviour
{
    public string foo;

    /// <summary>
    /// Sprite put on this object's own SpriteRenderer by Start before anything else; nothing in
    /// this class changes it afterwards.
    /// </summary>
    public Sprite digivice;
    /// <summary>
    /// brilho is the glow prefab cloned by Brilho. digimon is the creature object: every branch
    /// below rewrites the frames of its SpriteAnimation, and Brilho reads its position.
    /// </summary>
    public GameObject brilho, digimon;
    /// <summary>
    /// Two animation frames per form, copied into the SpriteAnimation's sprite1 and sprite2. The
    /// pairing order differs between forms (Botamon puts frame 2 in sprite2, Patomon puts frame 1
    /// there), so copy the exact pair from an existing branch when adding a form.
    /// </summary>
    public Sprite Botamon1, Botamon2, Koromon1, Koromon2, Agumon1, Agumon2, Blackagumon1, Blackagumon2,
        Candlemon1, Candlemon2, Greymon1, Greymon2, Blacktyranomon1, Blacktyranomon2,
        Gabumonbebe1, Gabumonbebe2, Tsunomon1, Tsunomon2, Gabumon1, Gabumon2, Garurumon1, Garurumon2,
        Elekmon1, Elekmon2, Leomon1, Leomon2, Bebeazul1, Bebeazul2, Motimon1, Motimon2, Tentomon1, Tentomon2, Kabuterimon1, Kabuterimon2, Atlorkabuterimon1, Atlorkabuterimon2,
        Metalgreymon1, Metalgreymon2, Weregarurumon1, Weregarurumon2, Metaltyranomon1, Metaltyranomon2,
        Yuramon1, Yuramon2, Tanemon1, Tanemon2, Palmon1, Palmon2, Togemon1, Togemon2, Lilimon1, Lilimon2,
        Patomon1, Patomon2, Tokomon1, Tokomon2, Patamon1, Patamon2, Angemon1, Angemon2, Holyangemon1, Holyangemon2;

    public int sorteio;

    public virtual void Start()
    {
        // The device starts hidden on every scene load; FixedUpdate is the only place in this
        // class that turns the renderer back on.
        gameObject.GetComponent<SpriteRenderer>().enabled = false;
        gameObject.GetComponent<SpriteRenderer>().sprite = digivice;

        // Outside scene 2 the device is pushed 20 units right. FixedUpdate snaps it to x = 5.78
        // once the gauge is full, and OnMouseDown pushes it another 20 after a boost. In scene 2
        // it keeps its placed position.
        if (Application.loadedLevel != 2)
        {
            gameObject.transform.position = new Vector3(gameObject.transform.position.x + 20,
                gameObject.transform.position.y,
                gameObject.transform.position.z);
        }

        // Seeding runs only while the egg flag is set; the flag is cleared further down, so later
        // Start calls reuse whatever main already holds.
        if (AbrindoOvo.NovoOvo == true)
        {
            //ovo bebe amarelo INICIAL
            if (PlayerPrefs.GetString("QualOvo") == "amarelo")
            {
                // The egg colour stored under "QualOvo" picks the starting form, its stage and its
                // attribute, and the name is also written to PlayerPrefs "nome". A colour with no
                // matching branch leaves main.nome as it was, but the stat reset below still runs.
                main.nome = "Botamon";
                PlayerPrefs.SetString("nome", "Botamon");
                digimon.GetComponent<SpriteAnimation>().sprite2 = Botamon2;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Botamon1;
                main.estagio = "bebe";
                main.atributo = "fogo";
            }
            //ovo bebe vermelho
            if (PlayerPrefs.GetString("QualOvo") == "vermelho")
            {
                digimon.GetComponent<SpriteAnimation>().sprite2 = Gabumonbebe1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Gabumonbebe2;
                main.nome = "Gabumonbebe";
                PlayerPrefs.SetString("nome", "Gabumonbebe");
                main.estagio = "bebe";
                main.atributo = "gelo";
            }
            //ovo bebe azul
            if (PlayerPrefs.GetString("QualOvo") == "azul")
            {
                // The frames set here are replaced moments later by atualizaSprite at the end of
                // Start. It finds main.nome "Bebeazul" and assigns Bebeazul1 and Bebeazul2, so
                // those are the frames the blue egg actually shows.
                digimon.GetComponent<SpriteAnimation>().sprite2 = Gabumonbebe1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Gabumonbebe2;
                main.nome = "Bebeazul";
                PlayerPrefs.SetString("nome", "Bebeazul");
                main.estagio = "bebe";
                main.atributo = "eletrico";
            }
            //ovo bebe verde
            if (PlayerPrefs.GetString("QualOvo") == "verde")
            {
                digimon.GetComponent<SpriteAnimation>().sprite2 = Yuramon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Yuramon2;
                main.nome = "Yuramon";
                PlayerPrefs.SetString("nome", "Yuramon");
                main.estagio = "bebe";
                main.atributo = "terra";
            }
            //ovo bebe roxo
            if (PlayerPrefs.GetString("QualOvo") == "roxo")
            {
                digimon.GetComponent<SpriteAnimation>().sprite2 = Patomon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Patomon2;
                main.nome = "Patomon";
                PlayerPrefs.SetString("nome", "Patomon");
                main.estagio = "bebe";
                main.atributo = "fogo";
            }

            // Cleared before saving so the seeding happens once per opened egg.
            AbrindoOvo.NovoOvo = false;
            // Fresh needs for every new creature, whatever the egg colour, and these feed
            // verificaEvolucao's thresholds. With fome at 50 and alegria at 70, a Koromon later
            // needs fome above 70, or alegria pushed below 70, before it can move on.
            Comportamento.fome = 50;
            Comportamento.alegria = 70;
            Comportamento.banheiro = 0;
            Comportamento.vida = 2;
            Comportamento.sono = 0;
            main.power = 1;
            main.speed = 1;
            main.stamina = 1;
            main.acc = 1;
            main.hp = 1;
            // Level starts at 30, already past the 5 that verificaEvolucao's bebe clause needs.
            // The fresh form therefore counts as ready as soon as FixedUpdate runs in scene 2.
            main.level = 30;
            main.adddinheiro = 150;
            main.TRpoints = 20;
			main.tiro1 = "normal";
			main.tiro2 = "e.triplo";
            // PlayerPrefs "fasesAbertas" and main.digimonNum are both reset to 1 together with the
            // stats.
            PlayerPrefs.SetInt("fasesAbertas", 1);
            main.digimonNum = 1;
            // main.Save persists the seeded values; "jogoSalvo" is set to 1 only after that call
            // returns.
            main.Save();
            PlayerPrefs.SetInt("jogoSalvo", 1);
        }

        // Called once now and again 0.1 seconds later through Invoke, which finds the method by
        // its string name, so renaming atualizaSprite silently breaks the delayed call. If
        // mainB.MegaEvolucao is already true at load, each call runs Brilho, giving two glow
        // clones.
        atualizaSprite();
        Invoke("atualizaSprite", 0.1f);
    }

    /// <summary>
    /// Re-checks visibility on every physics step, so the device follows changes made elsewhere to
    /// level, needs or the gauge without those places calling in here.
    /// </summary>
    public virtual void FixedUpdate()
    {
        // In scene 2 the device appears whenever any rule in verificaEvolucao holds. When none
        // holds, the else branch still runs, so a full gauge can show the device in scene 2 as
        // well.
        if (verificaEvolucao() == true && Application.loadedLevel == 2)
        {
            gameObject.GetComponent<SpriteRenderer>().enabled = true;
        }
        else
        {
            // With the gauge at 99 or more and no boost active, the device is moved to x = 5.78
            // and shown. Once OnMouseDown sets MegaEvolucao, this test fails and the renderer is
            // hidden on the next step.
            if (mainB.evoGauge >= 99 && mainB.MegaEvolucao == false)
            {
                gameObject.transform.position = new Vector3(5.78f,gameObject.transform.position.y,
                    gameObject.transform.position.z);
                gameObject.GetComponent<SpriteRenderer>().enabled = true;
            }
            else gameObject.GetComponent<SpriteRenderer>().enabled = false;
        }
    }

    /// <summary>
    /// A tap either evolves the creature (scene 2) or spends a full gauge on a boost (any other
    /// scene).
    /// </summary>
    public virtual void OnMouseDown()
    {
        // audio is this object's AudioSource shortcut; the click sound plays on every tap, even
        // when nothing else happens.
        audio.Play();
        if (Application.loadedLevel == 2)
        {
            // When no evolution rule holds, evolui matches no branch and finishes inside this
            // call, so the tap only plays the sound and saves twice.
            StartCoroutine(evolui());
            main.Save();
        }
        else
        {
            // Same test as in FixedUpdate, so a boost is possible only while the device is shown
            // there; a tap with a lower gauge only plays the sound.
            if (mainB.evoGauge >= 99 && mainB.MegaEvolucao == false)
            {
                // This 20-unit move, together with MegaEvolucao set below, keeps the device
                // hidden. It stays hidden until the gauge is at 99 or more again with MegaEvolucao
                // false, when FixedUpdate snaps it back to x = 5.78.
                gameObject.transform.position = new Vector3(gameObject.transform.position.x + 20,
                    gameObject.transform.position.y,
                    gameObject.transform.position.z);
                mainB.MegaEvolucao = true;
                // Adds 15 each to power, acc and speed on main, and nothing in this class takes
                // the 15 back off. For example, power 11 becomes 26.
                main.power = main.power + 15;
                main.acc = main.acc + 15;
                main.speed = main.speed + 15;
                // Battle HP is refilled from main.hp and SP from SPmax, and the gauge is emptied
                // so the same fill cannot be spent twice.
                mainB.HP = main.hp;
                mainB.SP = mainB.SPmax;
                mainB.evoGauge = 0;
                // With MegaEvolucao now true, atualizaSprite spawns a glow and shows the next
                // form's frames while main.nome keeps the old name.
                atualizaSprite();
            }
        }
    }

    /// <summary>
    /// Maps main.nome to its two frames and, while mainB.MegaEvolucao is true, spawns a glow and
    /// swaps in the next form's frames instead. Each block tests a different name and none changes
    /// main.nome, so at most one block runs per call; an unknown name leaves the current frames
    /// untouched. Example: "Agumon" with the boost on first sets Agumon2/Agumon1, then
    /// Greymon2/Greymon1.
    /// </summary>
    public virtual void atualizaSprite()
    {
        #region patamon - tokomon
        // Patomon is the purple egg's starter; its chain runs Tokomon, Patamon, Angemon, then
        // Holyangemon.
        if (main.nome == "Patomon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Patomon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Patomon2;
            // Only the frames change here; main.estagio and the stats are left to OnMouseDown and
            // evolui.
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Tokomon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Tokomon2;
            }
        }
        if (main.nome == "Tokomon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Tokomon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Tokomon2;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Patamon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Patamon2;
            }
        }
        if (main.nome == "Patamon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Patamon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Patamon2;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Angemon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Angemon2;
            }
        }
        if (main.nome == "Angemon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Angemon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Angemon2;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Holyangemon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Holyangemon2;
            }
        }
        // The final forms (Holyangemon, Metalgreymon, Weregarurumon, Metaltyranomon,
        // Atlorkabuterimon and Lilimon) have no boosted branch. With MegaEvolucao true they keep
        // their own frames and no glow is spawned.
        if (main.nome == "Holyangemon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Holyangemon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Holyangemon2;
        }
        #endregion

        #region bebeazul - motimon
        // The blue egg's chain runs Bebeazul, Motimon, Tentomon, Kabuterimon, then
        // Atlorkabuterimon; while boosted, each block shows the next name in that chain.
        if (main.nome == "Bebeazul")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Bebeazul1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Bebeazul2;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Motimon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Motimon2;
            }
        }
        if (main.nome == "Motimon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Motimon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Motimon2;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Tentomon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Tentomon2;
            }
        }
        if (main.nome == "Tentomon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Tentomon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Tentomon2;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Kabuterimon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Kabuterimon2;
            }
        }
        if (main.nome == "Kabuterimon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Kabuterimon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Kabuterimon2;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Atlorkabuterimon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Atlorkabuterimon2;
            }
        }
        #endregion

        #region botamon - koromon - agumon
        // Yellow-egg and red-egg chains are interleaved here. Block order has no effect because
        // every block tests a distinct name.
        if (main.nome == "Botamon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Botamon2;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Botamon1;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Koromon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Koromon2;
            }
        }
        if (main.nome == "Gabumonbebe")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Gabumonbebe2;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Gabumonbebe1;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Tsunomon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Tsunomon2;
            }
        }
        if (main.nome == "Koromon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Koromon2;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Koromon1;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Agumon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Agumon2;
            }
        }
        if (main.nome == "Tsunomon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Tsunomon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Tsunomon2;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Gabumon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Gabumon2;
            }
        }
        if (main.nome == "Agumon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Agumon2;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Agumon1;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Greymon2;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Greymon1;
            }
        }
        if (main.nome == "Blackagumon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Blackagumon2;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Blackagumon1;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Blacktyranomon2;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Blacktyranomon1;
            }
        }
        if (main.nome == "Gabumon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Gabumon2;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Gabumon1;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Garurumon2;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Garurumon1;
            }
        }
        if (main.nome == "Greymon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Greymon2;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Greymon1;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Metalgreymon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Metalgreymon2;
            }
        }
        if (main.nome == "Garurumon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Garurumon2;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Garurumon1;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Weregarurumon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Weregarurumon2;
            }
        }
        if (main.nome == "Blacktyranomon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Blacktyranomon2;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Blacktyranomon1;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Metaltyranomon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Metaltyranomon2;
            }
        }
        // The final forms of the Agumon, Gabumon and Blackagumon lines sit next to
        // Atlorkabuterimon from the blue line; as above, placement has no effect.
        if (main.nome == "Metalgreymon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Metalgreymon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Metalgreymon2;
        }
        if (main.nome == "Weregarurumon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Weregarurumon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Weregarurumon2;
        }
        if (main.nome == "Metaltyranomon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Metaltyranomon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Metaltyranomon2;
        }
        if (main.nome == "Atlorkabuterimon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Atlorkabuterimon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Atlorkabuterimon2;
        }
        #endregion

        #region yuramon - tanemon - palmon - togemon - lilimon
        // The green egg's starter begins the chain through Tanemon, Palmon and Togemon to the
        // final Lilimon.
        if (main.nome == "Yuramon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Yuramon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Yuramon2;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Tanemon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Tanemon2;
            }
        }
        if (main.nome == "Tanemon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Tanemon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Tanemon2;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Palmon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Palmon2;
            }
        }
        if (main.nome == "Palmon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Palmon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Palmon2;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Togemon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Togemon2;
            }
        }
        if (main.nome == "Togemon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Togemon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Togemon2;
            if(mainB.MegaEvolucao)
            {
                Brilho();
                digimon.GetComponent<SpriteAnimation>().sprite2 = Lilimon1;
                digimon.GetComponent<SpriteAnimation>().sprite1 = Lilimon2;
            }
        }
        if (main.nome == "Lilimon")
        {
            digimon.GetComponent<SpriteAnimation>().sprite2 = Lilimon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Lilimon2;
        }
        #endregion
    }
   
   /// <summary>
   /// True when the current creature meets any evolution rule; FixedUpdate uses it in scene 2 to
   /// show the device. Each named clause pairs a name with its stage, a level floor (15 for
   /// treinamento, 30 for rokie, 60 for champion) and a strict need threshold. The bebe clause
   /// ignores the name, so any bebe at level 5 or more qualifies.
   /// </summary>
   public virtual bool verificaEvolucao()
    {
        // Keep these clauses in step with the branch conditions in evolui; a clause with no
        // matching branch shows the device, but a tap then changes nothing. Example: Koromon at
        // level 15 with fome 80 and alegria 50 meets two clauses, and evolui picks Blackagumon
        // because that branch is tested first.
        return ((main.estagio == "bebe" && main.level >= 5) ||
            	(main.nome == "Tsunomon" && main.estagio == "treinamento" && main.level >= 15 && Comportamento.fome > 70) ||
            	(main.nome == "Koromon" && main.estagio == "treinamento" && main.level >= 15 && Comportamento.fome > 70) ||
            	(main.nome == "Koromon" && main.estagio == "treinamento" && main.level >= 15 && Comportamento.alegria < 70) ||
            	(main.nome == "Blackagumon" && main.estagio == "rokie" && main.level >= 30 && Comportamento.sono > 90) ||
            	(main.nome == "Agumon" && main.estagio == "rokie" && main.level >= 30 && Comportamento.fome > 95) ||
            	(main.nome == "Gabumon" && main.estagio == "rokie" && main.level >= 30 && Comportamento.sono < 30) ||
            	(main.nome == "Motimon" && main.estagio == "treinamento" && main.level >= 15 && Comportamento.sono < 10) ||
            	(main.nome == "Tentomon" && main.estagio == "rokie" && main.level >= 30 && Comportamento.sono < 10) ||
            	(main.nome == "Garurumon" && main.estagio == "champion" && main.level >= 60 && Comportamento.fome > 90) ||
            	(main.nome == "Greymon" && main.estagio == "champion" && main.level >= 60 && Comportamento.fome > 90) ||
            	(main.nome == "Kabuterimon" && main.estagio == "champion" && main.level >= 60 && Comportamento.sono < 10) ||
            	(main.nome == "Tanemon" && main.estagio == "treinamento" && main.level >= 15 && Comportamento.alegria > 65) ||
            	(main.nome == "Palmon" && main.estagio == "rokie" && main.level >= 30 && Comportamento.alegria > 70) ||
            	(main.nome == "Togemon" && main.estagio == "champion" && main.level >= 60 && Comportamento.alegria > 90) ||
            	(main.nome == "Blacktyranomon" && main.estagio == "champion" && main.level >= 60 && Comportamento.alegria < 70) ||
            	(main.nome == "Tokomon" && main.estagio == "treinamento" && main.level >= 15 && Comportamento.alegria > 70) ||
            	(main.nome == "Patamon" && main.estagio == "rokie" && main.level >= 30 && Comportamento.alegria > 70) ||
                (main.nome == "Angemon" && main.estagio == "champion" && main.level >= 60 && Comportamento.alegria > 70)
        );
    }

    /// <summary>
    /// Applies at most one evolution per call. Branches run from the highest stage down, and a
    /// successful branch renames the creature and, after its wait, raises the stage, so the
    /// branches after it cannot match the new form. Each branch plays the sound, renames, waits 1.5
    /// seconds, spawns the glow, sets new frames and stage and adds fixed stat increments. The
    /// closing main.Save runs whether or not a branch matched.
    /// </summary>
    public virtual IEnumerator evolui()
    {
        // Mega step for the Angemon line, with the same condition as its clause in
        // verificaEvolucao. Speed rises by 15 here, against 12 in the other mega branches.
        if (main.nome == "Angemon" && main.estagio == "champion" && main.level >= 60 && Comportamento.alegria > 70)
        {
            audio.Play();
            // The name changes before the wait. A second tap during the 1.5 seconds finds the new
            // name paired with the old stage, which matches no branch, so it cannot evolve the
            // creature twice.
            main.nome = "Holyangemon";
            // Frames, stage and stats change only after this wait, so for 1.5 seconds the creature
            // still shows its old frames and stats.
            yield return new WaitForSeconds(1.5f);
            // The glow spawns at the creature's position when the wait ends, just before the new
            // frames replace the old ones.
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Holyangemon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Holyangemon2;
            // Stat raises are plain additions with no cap. A starter with power 1 that takes the
            // Patomon line's first three steps has 1 + 10 + 7 + 10 = 28, and this +12 brings it to
            // 40.
            main.estagio = "mega";
            main.power = main.power + 12;
            main.speed = main.speed + 15;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 10;
            main.hp = main.hp + 12;
        }
        if (main.nome == "Blacktyranomon" && main.estagio == "champion" && main.level >= 60 && Comportamento.alegria < 70)
        {
            audio.Play();
            main.nome = "Metaltyranomon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Metaltyranomon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Metaltyranomon2;
            main.estagio = "mega";
            main.power = main.power + 12;
            main.speed = main.speed + 12;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 10;
            main.hp = main.hp + 12;
        }
        if (main.nome == "Kabuterimon" && main.estagio == "champion" && main.level >= 60 && Comportamento.sono < 10)
        {
            audio.Play();
            main.nome = "Atlorkabuterimon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Atlorkabuterimon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Atlorkabuterimon2;
            main.estagio = "mega";
            main.power = main.power + 12;
            main.speed = main.speed + 12;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 10;
            main.hp = main.hp + 12;
        }
        if (main.nome == "Garurumon" && main.estagio == "champion" && main.level >= 60 && Comportamento.fome > 90)
        {
            audio.Play();
            main.nome = "Weregarurumon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Weregarurumon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Weregarurumon2;
            main.estagio = "mega";
            main.power = main.power + 12;
            main.speed = main.speed + 12;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 10;
            main.hp = main.hp + 12;
        }
        if (main.nome == "Greymon" && main.estagio == "champion" && main.level >= 60 && Comportamento.fome > 90)
        {
            audio.Play();
            main.nome = "Metalgreymon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Metalgreymon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Metalgreymon2;
            main.estagio = "mega";
            main.power = main.power + 12;
            main.speed = main.speed + 12;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 10;
            main.hp = main.hp + 12;
        }
        if (main.nome == "Togemon" && main.estagio == "champion" && main.level >= 60 && Comportamento.alegria > 90)
        {
            audio.Play();
            main.nome = "Lilimon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Lilimon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Lilimon2;
            main.estagio = "mega";
            main.power = main.power + 12;
            main.speed = main.speed + 12;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 10;
            main.hp = main.hp + 12;
        }
        if (main.nome == "Patamon" && main.estagio == "rokie" && main.level >= 30 && Comportamento.alegria > 70)
        {
            audio.Play();
            main.nome = "Angemon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Angemon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Angemon2;
            main.estagio = "champion";
            main.power = main.power + 10;
            main.speed = main.speed + 15;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 10;
            main.hp = main.hp + 10;
        }
        if (main.nome == "Tentomon" && main.estagio == "rokie" && main.level >= 30 && Comportamento.sono < 10)
        {
            audio.Play();
            main.nome = "Kabuterimon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Kabuterimon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Kabuterimon2;
            main.estagio = "champion";
            main.power = main.power + 7;
            main.speed = main.speed + 12;
            main.stamina = main.stamina + 7;
            main.acc = main.acc + 15;
            main.hp = main.hp + 10;
        }
        if (main.nome == "Agumon" && main.estagio == "rokie" && main.level >= 30 && Comportamento.fome > 95)
        {
            audio.Play();
            main.nome = "Greymon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Greymon2;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Greymon1;
            main.estagio = "champion";
            main.power = main.power + 10;
            main.speed = main.speed + 10;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 10;
            main.hp = main.hp + 10;
        }
        if (main.nome == "Blackagumon" && main.estagio == "rokie" && main.level >= 30 && Comportamento.sono > 90)
        {
            audio.Play();
            main.nome = "Blacktyranomon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Blacktyranomon2;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Blacktyranomon1;
            main.estagio = "champion";
            main.power = main.power + 10;
            main.speed = main.speed + 10;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 10;
            main.hp = main.hp + 10;
        }
        if (main.nome == "Gabumon" && main.estagio == "rokie" && main.level >= 30 && Comportamento.sono < 30)
        {
            audio.Play();
            main.nome = "Garurumon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Garurumon2;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Garurumon1;
            main.estagio = "champion";
            main.power = main.power + 10;
            main.speed = main.speed + 10;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 10;
            main.hp = main.hp + 10;
        }
        if (main.nome == "Palmon" && main.estagio == "rokie" && main.level >= 30 && Comportamento.alegria > 70)
        {
            audio.Play();
            main.nome = "Togemon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Togemon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Togemon2;
            main.estagio = "champion";
            main.power = main.power + 10;
            main.speed = main.speed + 10;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 10;
            main.hp = main.hp + 15;
        }
        // Rookie steps from treinamento start here, each with level floor 15 and one matching
        // verificaEvolucao clause.
        if (main.nome == "Tsunomon" && main.estagio == "treinamento" && main.level >= 15 && Comportamento.fome > 70)
        {
            audio.Play();
            main.nome = "Gabumon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Gabumon2;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Gabumon1;
            main.estagio = "rokie";
            main.power = main.power + 10;
            main.speed = main.speed + 10;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 10;
            main.hp = main.hp + 10;
        }
        // Both Koromon branches share the name and stage. This one is tested first, so it wins
        // when alegria is below 70 and fome above 70 together, and its rename to Blackagumon stops
        // the Agumon branch below from matching.
        if (main.nome == "Koromon" && main.estagio == "treinamento" && main.level >= 15 && Comportamento.alegria < 70)
        {
            audio.Play();
            main.nome = "Blackagumon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Blackagumon2;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Blackagumon1;
            main.estagio = "rokie";
            main.power = main.power + 10;
            main.speed = main.speed + 10;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 10;
            main.hp = main.hp + 10;
        }
        // Reached only with alegria at 70 or more, because otherwise the branch above has already
        // renamed Koromon. For example, fome 80 with alegria 75 gives Agumon, while fome 80 with
        // alegria 60 gives Blackagumon.
        if (main.nome == "Koromon" && main.estagio == "treinamento" && main.level >= 15 && Comportamento.fome > 70)
        {
            audio.Play();
            main.nome = "Agumon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Agumon2;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Agumon1;
            main.estagio = "rokie";
            main.power = main.power + 10;
            main.speed = main.speed + 10;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 10;
            main.hp = main.hp + 10;
        }
        if (main.nome == "Motimon" && main.estagio == "treinamento" && main.level >= 15 && Comportamento.sono < 10)
        {
            audio.Play();
            main.nome = "Tentomon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Tentomon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Tentomon2;
            main.estagio = "rokie";
            main.power = main.power + 10;
            main.speed = main.speed + 7;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 15;
            main.hp = main.hp + 10;
        }
        if (main.nome == "Tokomon" && main.estagio == "treinamento" && main.level >= 15 && Comportamento.alegria > 70)
        {
            audio.Play();
            main.nome = "Patamon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Patamon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Patamon2;
            main.estagio = "rokie";
            main.power = main.power + 7;
            main.speed = main.speed + 10;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 12;
            main.hp = main.hp + 7;
        }
        if (main.nome == "Tanemon" && main.estagio == "treinamento" && main.level >= 15 && Comportamento.alegria > 65)
        {
            audio.Play();
            main.nome = "Palmon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Palmon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Palmon2;
            main.estagio = "rokie";
            main.power = main.power + 10;
            main.speed = main.speed + 7;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 15;
            main.hp = main.hp + 10;
        }
        // Bebe steps come last. These five names are exactly the ones Start assigns for the five
        // egg colours, and each reaches treinamento at level 5.
        if (main.nome == "Patomon" && main.estagio == "bebe" && main.level >= 5)
        {
            audio.Play();
            main.nome = "Tokomon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Tokomon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Tokomon2;
            main.estagio = "treinamento";
            main.power = main.power + 10;
            main.speed = main.speed + 10;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 10;
            main.hp = main.hp + 10;
        }
		if (main.nome == "Yuramon" && main.estagio == "bebe" && main.level >= 5)
        {
            audio.Play();
            main.nome = "Tanemon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Tanemon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Tanemon2;
            main.estagio = "treinamento";
            main.power = main.power + 10;
            main.speed = main.speed + 10;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 10;
            main.hp = main.hp + 10;
        }
		if (main.nome == "Gabumonbebe" && main.estagio == "bebe" && main.level >= 5)
        {
            audio.Play();
            main.nome = "Tsunomon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Tsunomon2;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Tsunomon1;
            main.estagio = "treinamento";
            main.power = main.power + 10;
            main.speed = main.speed + 10;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 10;
            main.hp = main.hp + 10;
        }
		if (main.nome == "Botamon" && main.estagio == "bebe" && main.level >= 5)
        {
            audio.Play();
            main.nome = "Koromon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Koromon2;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Koromon1;
            main.estagio = "treinamento";
            main.power = main.power + 10;
            main.speed = main.speed + 10;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 10;
            main.hp = main.hp + 10;
        }
		if (main.nome == "Bebeazul" && main.estagio == "bebe" && main.level >= 5)
        {
            audio.Play();
            main.nome = "Motimon";
            yield return new WaitForSeconds(1.5f);
            Brilho();
            digimon.GetComponent<SpriteAnimation>().sprite2 = Motimon1;
            digimon.GetComponent<SpriteAnimation>().sprite1 = Motimon2;
            main.estagio = "treinamento";
            main.power = main.power + 10;
            main.speed = main.speed + 10;
            main.stamina = main.stamina + 10;
            main.acc = main.acc + 10;
            main.hp = main.hp + 10;
        }
        // Saves after every tap, even when no branch matched. OnMouseDown also calls main.Save
        // right after StartCoroutine, which returns at the first yield. main.Save keeps only the
        // slot's stats, so that earlier save still holds the old ones, and this later save is the
        // one that records the new ones.
        main.Save();
    }

    /// <summary>
    /// Spawns one clone of the brilho prefab per call; this class neither keeps nor destroys the
    /// clone.
    /// </summary>
    public virtual void Brilho()
    {
        // Takes the creature's x and y but a fixed z of -10 rather than the creature's own z, with
        // no rotation.
        Instantiate(brilho, new Vector3(digimon.transform.position.x, digimon.transform.position.y, -10),
            Quaternion.identity);
    }
}
