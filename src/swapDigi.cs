/*
 * Runs a three-slot party swap in battle. One on-field object, digimonAtivo, takes its sprites,
 * stats and skill keys from whichever slot is active. mainB keeps stored HP and SP for each slot
 * (HP1..HP3, SP1..SP3) plus the live HP and SP of the active slot, and every swap writes the live
 * values back to the outgoing slot before loading the incoming one. Start loads slot 1,
 * FixedUpdate marks the active slot dead at zero HP, OnMouseDown performs swaps, and recupera tops
 * up benched slots' SP every half second. main.digimonNum, set here, is what themaAtual reads to
 * pick a habitat theme.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class swapDigi : MonoBehaviour
{
    /// <summary>
    /// Per-button choice of target slot, set on the component. OnMouseDown tests the three flags in
    /// sequence, so a button with more than one set can chain swaps.
    /// </summary>
    public bool digi1;
    public bool digi2;
    public bool digi3;
    /// <summary>
    /// Static, so every swapDigi instance shares them. A false value blocks swapping into that slot
    /// in OnMouseDown and stops its SP regeneration in recupera.
    /// </summary>
    public static bool digi1vivo = true;
    public static bool digi2vivo = true;
    public static bool digi3vivo = true;
    /// <summary>
    /// Holds the instance that owns the recupera loop, so that several swap buttons in a scene
    /// start only one chain.
    /// </summary>
    private static swapDigi regenDono;
    /// <summary>
    /// Templates whose SpriteAnimation frames are copied onto digimonAtivo when their slot becomes
    /// active.
    /// </summary>
    public GameObject digimon1;
    public GameObject digimon2;
    public GameObject digimon3;
    public GameObject luz;
    /// <summary>
    /// The single on-field object. Swapping changes its sprites, renderer state and height, not
    /// which object is shown.
    /// </summary>
    public GameObject digimonAtivo;
    /// <summary>
    /// Resting height of digimonAtivo, recorded after Start's delay. Every swap puts the object
    /// back here, undoing the drop FixedUpdate applies when a slot dies.
    /// </summary>
    public float posy;

    public virtual IEnumerator Start()
    {
        // Starts the energy regeneration loop on the first swap button only; recupera reschedules
        // itself, so this single call keeps it running for the object's lifetime.
        if (swapDigi.regenDono == null)
        {
            swapDigi.regenDono = this;
            Invoke("recupera", 0.5f);
        }
        // These resets happen on the first frame. Everything after the 0.1-second wait runs on a
        // later frame.
        main.digimonNum = 0;
        swapDigi.digi1vivo = true;
        swapDigi.digi2vivo = true;
        swapDigi.digi3vivo = true;
        yield return new WaitForSeconds(0.1f);
        this.posy = this.digimonAtivo.transform.position.y;
        Instantiate(this.luz, new Vector3(0.603559f, 0.5426361f, -1f), Quaternion.identity);
        // Start loads slot 1 without writing the current live HP and SP anywhere, unlike a swap.
        mainB.HPmax = (int)mainB.HP1max;
        mainB.HP = mainB.HP1;
        mainB.SPmax = mainB.SP1max;
        mainB.SP = mainB.SP1;
        mainB.digimonAtivo = 1;
        ((SpriteAnimation)this.digimonAtivo.GetComponent(typeof(SpriteAnimation))).sprite1 = ((SpriteAnimation)this.digimon1.GetComponent(typeof(SpriteAnimation))).sprite1;
        ((SpriteAnimation)this.digimonAtivo.GetComponent(typeof(SpriteAnimation))).sprite2 = ((SpriteAnimation)this.digimon1.GetComponent(typeof(SpriteAnimation))).sprite2;
        main.power = mainB.power1;
        main.speed = mainB.speed1;
        main.acc = mainB.acc1;
        // Slot 1 reads the unsuffixed skill keys. Slot 2 uses the "2" suffix and slot 3 the "1"
        // suffix.
        main.tiro1 = PlayerPrefs.GetString("tiro1");
        main.tiro2 = PlayerPrefs.GetString("tiro2");
        main.specialSkill = PlayerPrefs.GetString("specialSkill");
        ((Renderer)(SpriteRenderer)this.digimonAtivo.GetComponent(typeof(SpriteRenderer))).enabled = true;
        colisaoAliado.janimou = false;
        this.digimonAtivo.transform.position = new Vector3(this.digimonAtivo.transform.position.x, this.posy, this.digimonAtivo.transform.position.z);
        ((SpriteAnimation)this.digimonAtivo.GetComponent(typeof(SpriteAnimation))).sprite1 = ((SpriteAnimation)this.digimon1.GetComponent(typeof(SpriteAnimation))).sprite1;
        ((SpriteAnimation)this.digimonAtivo.GetComponent(typeof(SpriteAnimation))).sprite2 = ((SpriteAnimation)this.digimon1.GetComponent(typeof(SpriteAnimation))).sprite2;
        // Slot 3's availability follows habitat 1 and slot 2's follows habitat 2. An empty
        // habitat, or one with an egg still hatching, marks that slot not alive for this battle.
        if (PlayerPrefs.GetInt("habitat1Ocupado") == 0)
            swapDigi.digi3vivo = false;
        if (PlayerPrefs.GetInt("habitat1ovoChocando") == 1)
            swapDigi.digi3vivo = false;
        if (PlayerPrefs.GetInt("habitat2Ocupado") == 0)
            swapDigi.digi2vivo = false;
        if (PlayerPrefs.GetInt("habitat2ovoChocando") == 1)
            swapDigi.digi2vivo = false;
    }

    public virtual void FixedUpdate()
    {
        // This runs every physics step while live HP is at or below zero. The active slot is
        // flagged dead and the object drops 20 units on each step, so it keeps falling until a
        // swap restores posy. The live HP is read from mainB, which already holds the new slot's
        // HP after a swap.
        if (mainB.HP <= 0)
        {
            if (mainB.digimonAtivo == 1)
            {
                swapDigi.digi1vivo = false;
                this.digimonAtivo.transform.position = new Vector3(this.digimonAtivo.transform.position.x, this.digimonAtivo.transform.position.y - 20, this.digimonAtivo.transform.position.z);
            }
            if (mainB.digimonAtivo == 2)
            {
                swapDigi.digi2vivo = false;
                this.digimonAtivo.transform.position = new Vector3(this.digimonAtivo.transform.position.x, this.digimonAtivo.transform.position.y - 20, this.digimonAtivo.transform.position.z);
            }
            if (mainB.digimonAtivo == 3)
            {
                swapDigi.digi3vivo = false;
                this.digimonAtivo.transform.position = new Vector3(this.digimonAtivo.transform.position.x, this.digimonAtivo.transform.position.y - 20, this.digimonAtivo.transform.position.z);
            }
        }
    }

    /// <summary>
    /// Unity runs this as a coroutine on click. Only the target slot's alive flag is checked, so
    /// the player can swap away from a dead active slot. Each branch spawns the luz effect, waits
    /// 0.1 s, saves the outgoing slot, then loads the target. Live HP changes during that wait are
    /// captured in the save.
    /// </summary>
    public virtual IEnumerator OnMouseDown()
    {
        Debug.Log("Digimon 1");
        Debug.Log(PlayerPrefs.GetString("tiro1"));
        Debug.Log(PlayerPrefs.GetString("tiro2"));
        // Slot 2 target. A separate branch for each possible outgoing slot picks which stored HP
        // and SP fields receive the live values.
        if (this.digi2 && swapDigi.digi2vivo)
        {
            if (mainB.digimonAtivo == 1)
            {
                // digimonNum is set before the wait, so themaAtual can switch to the habitat 2
                // theme a step before the stats change.
                main.digimonNum = 2;
                Instantiate(this.luz, new Vector3(0.603559f, 0.5426361f, -1f), Quaternion.identity);
                yield return new WaitForSeconds(0.1f);
                // Save, then load. For example, with slot 1 active at HP 30, HP1 becomes 30, then
                // HP takes HP2 and digimonAtivo becomes 2. Reversing these steps would overwrite
                // HP2 with slot 1's value.
                mainB.HP1 = mainB.HP;
                mainB.SP1 = mainB.SP;
                mainB.HPmax = (int)mainB.HP2max;
                mainB.HP = mainB.HP2;
                mainB.SPmax = mainB.SP2max;
                mainB.SP = mainB.SP2;
                mainB.digimonAtivo = 2;
                ((SpriteAnimation)this.digimonAtivo.GetComponent(typeof(SpriteAnimation))).sprite1 = ((SpriteAnimation)this.digimon2.GetComponent(typeof(SpriteAnimation))).sprite1;
                ((SpriteAnimation)this.digimonAtivo.GetComponent(typeof(SpriteAnimation))).sprite2 = ((SpriteAnimation)this.digimon2.GetComponent(typeof(SpriteAnimation))).sprite2;
                main.power = mainB.power2;
                main.speed = mainB.speed2;
                main.acc = mainB.acc2;
                main.tiro1 = PlayerPrefs.GetString("tiro12");
                main.tiro2 = PlayerPrefs.GetString("tiro22");
                main.specialSkill = PlayerPrefs.GetString("specialSkill2");
                ((Renderer)(SpriteRenderer)this.digimonAtivo.GetComponent(typeof(SpriteRenderer))).enabled = true;
                colisaoAliado.janimou = false;
                this.digimonAtivo.transform.position = new Vector3(this.digimonAtivo.transform.position.x, this.posy, this.digimonAtivo.transform.position.z);
            }
            // After the branch above sets digimonAtivo to 2, this test is false, so at most one
            // branch runs here.
            if (mainB.digimonAtivo == 3)
            {
                main.digimonNum = 2;
                Instantiate(this.luz, new Vector3(0.603559f, 0.5426361f, -1f), Quaternion.identity);
                yield return new WaitForSeconds(0.1f);
                mainB.HP3 = mainB.HP;
                mainB.SP3 = mainB.SP;
                mainB.HPmax = (int)mainB.HP2max;
                mainB.HP = mainB.HP2;
                mainB.SPmax = mainB.SP2max;
                mainB.SP = mainB.SP2;
                mainB.digimonAtivo = 2;
                ((SpriteAnimation)this.digimonAtivo.GetComponent(typeof(SpriteAnimation))).sprite1 = ((SpriteAnimation)this.digimon2.GetComponent(typeof(SpriteAnimation))).sprite1;
                ((SpriteAnimation)this.digimonAtivo.GetComponent(typeof(SpriteAnimation))).sprite2 = ((SpriteAnimation)this.digimon2.GetComponent(typeof(SpriteAnimation))).sprite2;
                main.power = mainB.power2;
                main.speed = mainB.speed2;
                main.acc = mainB.acc2;
                main.tiro1 = PlayerPrefs.GetString("tiro12");
                main.tiro2 = PlayerPrefs.GetString("tiro22");
                main.specialSkill = PlayerPrefs.GetString("specialSkill2");
                ((Renderer)(SpriteRenderer)this.digimonAtivo.GetComponent(typeof(SpriteRenderer))).enabled = true;
                colisaoAliado.janimou = false;
                this.digimonAtivo.transform.position = new Vector3(this.digimonAtivo.transform.position.x, this.posy, this.digimonAtivo.transform.position.z);
            }
        }
        // Slot 1 target: restores digimonNum 0, the unsuffixed skill keys and digimon1's sprites.
        if (this.digi1 && swapDigi.digi1vivo)
        {
            if (mainB.digimonAtivo == 2)
            {
                main.digimonNum = 0;
                Instantiate(this.luz, new Vector3(0.603559f, 0.5426361f, -1f), Quaternion.identity);
                yield return new WaitForSeconds(0.1f);
                mainB.HP2 = mainB.HP;
                mainB.SP2 = mainB.SP;
                mainB.HPmax = (int)mainB.HP1max;
                mainB.HP = mainB.HP1;
                mainB.SPmax = mainB.SP1max;
                mainB.SP = mainB.SP1;
                mainB.digimonAtivo = 1;
                ((SpriteAnimation)this.digimonAtivo.GetComponent(typeof(SpriteAnimation))).sprite1 = ((SpriteAnimation)this.digimon1.GetComponent(typeof(SpriteAnimation))).sprite1;
                ((SpriteAnimation)this.digimonAtivo.GetComponent(typeof(SpriteAnimation))).sprite2 = ((SpriteAnimation)this.digimon1.GetComponent(typeof(SpriteAnimation))).sprite2;
                main.power = mainB.power1;
                main.speed = mainB.speed1;
                main.acc = mainB.acc1;
                main.tiro1 = PlayerPrefs.GetString("tiro1");
                main.tiro2 = PlayerPrefs.GetString("tiro2");
                main.specialSkill = PlayerPrefs.GetString("specialSkill");
                ((Renderer)(SpriteRenderer)this.digimonAtivo.GetComponent(typeof(SpriteRenderer))).enabled = true;
                colisaoAliado.janimou = false;
                this.digimonAtivo.transform.position = new Vector3(this.digimonAtivo.transform.position.x, this.posy, this.digimonAtivo.transform.position.z);
            }
            if (mainB.digimonAtivo == 3)
            {
                main.digimonNum = 0;
                Instantiate(this.luz, new Vector3(0.603559f, 0.5426361f, -1f), Quaternion.identity);
                yield return new WaitForSeconds(0.1f);
                mainB.HP3 = mainB.HP;
                mainB.SP3 = mainB.SP;
                mainB.HPmax = (int)mainB.HP1max;
                mainB.HP = mainB.HP1;
                mainB.SPmax = mainB.SP1max;
                mainB.SP = mainB.SP1;
                mainB.digimonAtivo = 1;
                ((SpriteAnimation)this.digimonAtivo.GetComponent(typeof(SpriteAnimation))).sprite1 = ((SpriteAnimation)this.digimon1.GetComponent(typeof(SpriteAnimation))).sprite1;
                ((SpriteAnimation)this.digimonAtivo.GetComponent(typeof(SpriteAnimation))).sprite2 = ((SpriteAnimation)this.digimon1.GetComponent(typeof(SpriteAnimation))).sprite2;
                main.power = mainB.power1;
                main.speed = mainB.speed1;
                main.acc = mainB.acc1;
                main.tiro1 = PlayerPrefs.GetString("tiro1");
                main.tiro2 = PlayerPrefs.GetString("tiro2");
                main.specialSkill = PlayerPrefs.GetString("specialSkill");
                ((Renderer)(SpriteRenderer)this.digimonAtivo.GetComponent(typeof(SpriteRenderer))).enabled = true;
                colisaoAliado.janimou = false;
                this.digimonAtivo.transform.position = new Vector3(this.digimonAtivo.transform.position.x, this.posy, this.digimonAtivo.transform.position.z);
            }
        }
        // Slot 3 target maps to digimonNum 1 and the "1"-suffixed skill keys.
        if (this.digi3 && swapDigi.digi3vivo)
        {
            if (mainB.digimonAtivo == 2)
            {
                main.digimonNum = 1;
                Instantiate(this.luz, new Vector3(0.603559f, 0.5426361f, -1f), Quaternion.identity);
                yield return new WaitForSeconds(0.1f);
                mainB.HP2 = mainB.HP;
                mainB.SP2 = mainB.SP;
                mainB.HPmax = (int)mainB.HP3max;
                mainB.HP = mainB.HP3;
                mainB.SPmax = mainB.SP3max;
                mainB.SP = mainB.SP3;
                mainB.digimonAtivo = 3;
                ((SpriteAnimation)this.digimonAtivo.GetComponent(typeof(SpriteAnimation))).sprite1 = ((SpriteAnimation)this.digimon3.GetComponent(typeof(SpriteAnimation))).sprite1;
                ((SpriteAnimation)this.digimonAtivo.GetComponent(typeof(SpriteAnimation))).sprite2 = ((SpriteAnimation)this.digimon3.GetComponent(typeof(SpriteAnimation))).sprite2;
                main.power = mainB.power3;
                main.speed = mainB.speed3;
                main.acc = mainB.acc3;
                main.tiro1 = PlayerPrefs.GetString("tiro11");
                main.tiro2 = PlayerPrefs.GetString("tiro21");
                main.specialSkill = PlayerPrefs.GetString("specialSkill1");
                ((Renderer)(SpriteRenderer)this.digimonAtivo.GetComponent(typeof(SpriteRenderer))).enabled = true;
                colisaoAliado.janimou = false;
                this.digimonAtivo.transform.position = new Vector3(this.digimonAtivo.transform.position.x, this.posy, this.digimonAtivo.transform.position.z);
            }
            // Tested after the slot-2 case. Both branches set digimonAtivo to 3, so neither can
            // trigger the other.
            if (mainB.digimonAtivo == 1)
            {
                main.digimonNum = 1;
                Instantiate(this.luz, new Vector3(0.603559f, 0.5426361f, -1f), Quaternion.identity);
                yield return new WaitForSeconds(0.1f);
                mainB.HP1 = mainB.HP;
                mainB.SP1 = mainB.SP;
                mainB.HPmax = (int)mainB.HP3max;
                mainB.HP = mainB.HP3;
                mainB.SPmax = mainB.SP3max;
                mainB.SP = mainB.SP3;
                mainB.digimonAtivo = 3;
                ((SpriteAnimation)this.digimonAtivo.GetComponent(typeof(SpriteAnimation))).sprite1 = ((SpriteAnimation)this.digimon3.GetComponent(typeof(SpriteAnimation))).sprite1;
                ((SpriteAnimation)this.digimonAtivo.GetComponent(typeof(SpriteAnimation))).sprite2 = ((SpriteAnimation)this.digimon3.GetComponent(typeof(SpriteAnimation))).sprite2;
                main.power = mainB.power3;
                main.speed = mainB.speed3;
                main.acc = mainB.acc3;
                main.tiro1 = PlayerPrefs.GetString("tiro11");
                main.tiro2 = PlayerPrefs.GetString("tiro21");
                main.specialSkill = PlayerPrefs.GetString("specialSkill1");
                ((Renderer)(SpriteRenderer)this.digimonAtivo.GetComponent(typeof(SpriteRenderer))).enabled = true;
                colisaoAliado.janimou = false;
                this.digimonAtivo.transform.position = new Vector3(this.digimonAtivo.transform.position.x, this.posy, this.digimonAtivo.transform.position.z);
            }
        }
    }

    /// <summary>
    /// Adds 1 SP to each living slot that is not active. The active slot's SP is not touched here.
    /// If digimonAtivo is not 1, 2 or 3, nothing changes but the loop still reschedules.
    /// </summary>
    public virtual void recupera()
    {
        if (mainB.digimonAtivo == 1)
        {
            if (swapDigi.digi2vivo)
            {
                mainB.SP2 += 1;
                // Clamps the slot to its maximum. For example, SP2 9 with SP2max 10 becomes 10; on
                // the next tick it goes to 11 and is set back to 10.
                if (!(mainB.SP2 <= mainB.SP2max))
                    mainB.SP2 = mainB.SP2max;
            }
            if (swapDigi.digi3vivo)
            {
                mainB.SP3 += 1;
                if (!(mainB.SP3 <= mainB.SP3max))
                    mainB.SP3 = mainB.SP3max;
            }
        }
        if (mainB.digimonAtivo == 2)
        {
            if (swapDigi.digi1vivo)
            {
                mainB.SP1 += 1;
                if (!(mainB.SP1 <= mainB.SP1max))
                    mainB.SP1 = mainB.SP1max;
            }
            if (swapDigi.digi3vivo)
            {
                mainB.SP3 += 1;
                if (!(mainB.SP3 <= mainB.SP3max))
                    mainB.SP3 = mainB.SP3max;
            }
        }
        if (mainB.digimonAtivo == 3)
        {
            if (swapDigi.digi1vivo)
            {
                mainB.SP1 += 1;
                if (!(mainB.SP1 <= mainB.SP1max))
                    mainB.SP1 = mainB.SP1max;
            }
            if (swapDigi.digi2vivo)
            {
                mainB.SP2 += 1;
                if (!(mainB.SP2 <= mainB.SP2max))
                    mainB.SP2 = mainB.SP2max;
            }
        }
        // Reschedules itself, so regeneration continues every 0.5 s after the first Invoke from
        // Start.
        Invoke("recupera", 0.5f);
    }

    public virtual void Main()
    {
    }
}
