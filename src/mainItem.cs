/*
 * Hands out one prize from a fixed table of 22 entries and shows it on screen. The static
 * coroutine sobeItem reads premio2[itemSorteado] and picks an amount. After half a second it
 * enables the sprites of matching itemH objects, passes the amount to main.adicaoInt and raises
 * chamaObjeto. On the next physics step FixedUpdate sees that flag, spawns the numeroFlut prefab,
 * hands quantidade to numFlutuante.numFlut and clears the flag. It also slides telaItem up while
 * mostraItem is set and parks it at y = -10 otherwise. Start must run before sobeItem, because
 * Start is what fills itens.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class mainItem : MonoBehaviour
{
    /// <summary>
    /// Raised by sobeItem and consumed by FixedUpdate, which spawns one floating number per raise
    /// and then clears it. Raising it twice before the next physics step still gives a single
    /// spawn.
    /// </summary>
    public static bool chamaObjeto = false;
    /// <summary>
    /// Prefab that FixedUpdate clones each time it sees chamaObjeto set.
    /// </summary>
    public GameObject numeroFlut;
    /// <summary>
    /// Holds only the most recent clone of numeroFlut; earlier clones are no longer referenced
    /// here.
    /// </summary>
    public GameObject objeto;
    public GameObject objecto;
    public static bool compilou = false;
    /// <summary>
    /// While true, FixedUpdate moves telaItem upward; while false, it holds telaItem at y = -10.
    /// </summary>
    public static bool mostraItem = false;
    public static UnityScript.Lang.Array vetor = new UnityScript.Lang.Array();
    /// <summary>
    /// Prize table indexed by itemSorteado, with 22 entries at indices 0 to 21. For food and chip
    /// entries, the text before the trailing digit is both the sprite object name to reveal and the
    /// key passed to main.adicaoInt.
    /// </summary>
    public static string[] premio2 = new string[] { "carne1", "carne2", "carne3", "maca1", "maca2", "maca3", "cafe1", "cafe2", "cafe3", "chipR1", "chipR2", "chipR3", "chipB1", "chipB2", "chipB3", "chipG1", "chipG2", "chipG3", "chipY1", "chipY2", "chipY3", "bits" };
    public GameObject telaItem;
    /// <summary>
    /// Amount of the latest prize. sobeItem writes it, and FixedUpdate reads it when spawning the
    /// floating number.
    /// </summary>
    public static int quantidade = 0;
    /// <summary>
    /// Index into premio2, read by sobeItem without a range check; a value outside 0 to 21 throws
    /// IndexOutOfRangeException at the first comparison.
    /// </summary>
    public static int itemSorteado;
    /// <summary>
    /// Every object tagged itemH, as found by Start. sobeItem searches this array by name, so it
    /// stays null until some Start has run.
    /// </summary>
    public static GameObject[] itens;
    public int y;
    public int x;

    /// <summary>
    /// Resets both static flags, since static values outlive a scene reload. It then collects the
    /// itemH objects and hides every sprite, so only the prize that sobeItem reveals later becomes
    /// visible.
    /// </summary>
    public void Start()
    {
        chamaObjeto = false;
        mostraItem = false;
        itens = GameObject.FindGameObjectsWithTag("itemH");
        foreach (GameObject um in itens)
        {
            (um.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = false;
        }
    }

    /// <summary>
    /// Runs once per physics step, so the slide speed below follows the fixed timestep, not the
    /// frame rate.
    /// </summary>
    public void FixedUpdate()
    {
        // yay is always true, so the test below only checks that chamaObjeto is set.
        var yay = true;
        if (mostraItem)
        {
            // Steps 0.3 units per fixed step until y reaches -1.55. From the parked y of -10, 28
            // steps give -1.6, which is still below. The 29th step gives -1.3, so the panel rests
            // slightly above -1.55.
            if (!(telaItem.transform.position.y >= -1.55f))
            {
                float _
                   = telaItem.transform.position.y + 0.3f; var _1
                    = telaItem.transform.position; _1.y = _; telaItem.transform.position= (_1);
            }
        }
        else
        {
            // Parks telaItem at y = -10 on every step the flag is false. This also sets the start
            // point for the next slide.
            float _2
                = -10; var _3
            = telaItem.transform.position; _3.y = _2; telaItem.transform.position= (_3);
        }
        if (chamaObjeto == yay)
        {
            // Spawns at (2, 2.33, -23), and the next lines move the clone to z = -20, so it ends
            // at (2, 2.33, -20).
            objeto= (GameObject)Object.Instantiate(numeroFlut, new Vector3(2, 2.33f, -23), Quaternion.identity);
            int _4
                = -20; var _5
            = objeto.transform.position; _5.z = _4; objeto.transform.position= (_5);
            // numFlut is static, so every clone shares one value. It is set right after
            // Instantiate, which is before the clone's own Start runs.
            numFlutuante.numFlut = quantidade;
            // Clearing the flag here makes each raise produce exactly one spawn.
            chamaObjeto = false;
        }
    }

    /// <summary>
    /// Static coroutine, so it runs only when passed to some MonoBehaviour's StartCoroutine. The 22
    /// blocks are separate ifs rather than else-ifs; while itemSorteado stays unchanged, only one
    /// of them matches. Every matching block follows the same order: set quantidade, wait 0.5 s,
    /// reveal sprites, credit main.adicaoInt, then raise chamaObjeto.
    /// </summary>
    public static IEnumerator sobeItem()
    {
        // Meat prizes carne1, carne2 and carne3 give 2, 4 and 6.
        if (premio2[itemSorteado] == "carne1")
        {
            quantidade = 2;
            yield return new WaitForSeconds(0.5f);
            // Reveals every object in itens named exactly carne. If none matches, nothing is
            // shown, but the amount is still credited.
            foreach (GameObject um in itens)
            {
                if ((um.name) == "carne")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            // Credits the amount under the carne key before FixedUpdate is signalled.
            main.adicaoInt("carne", quantidade);
            chamaObjeto = true;
        }
        if (premio2[itemSorteado] == "carne2")
        {
            quantidade = 4;
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                if ((um.name) == "carne")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("carne", quantidade);
            chamaObjeto = true;
        }
        if (premio2[itemSorteado] == "carne3")
        {
            quantidade = 6;
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                if ((um.name) == "carne")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("carne", quantidade);
            chamaObjeto = true;
        }
        // Apple prizes maca1, maca2 and maca3 give 1, 3 and 5, not the trailing digit.
        if (premio2[itemSorteado] == "maca1")
        {
            quantidade = 1;
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                if ((um.name) == "maca")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("maca", quantidade);
            chamaObjeto = true;
        }
        if (premio2[itemSorteado] == "maca2")
        {
            quantidade = 3;
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                if ((um.name) == "maca")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("maca", quantidade);
            chamaObjeto = true;
        }
        if (premio2[itemSorteado] == "maca3")
        {
            quantidade = 5;
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                if ((um.name) == "maca")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("maca", quantidade);
            chamaObjeto = true;
        }
        // Coffee and the four chip colours give their trailing digit as the amount: 1, 2 or 3.
        if (premio2[itemSorteado] == "cafe1")
        {
            quantidade = 1;
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                if ((um.name) == "cafe")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("cafe", quantidade);
            chamaObjeto = true;
        }
        if (premio2[itemSorteado] == "cafe2")
        {
            quantidade = 2;
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                if ((um.name) == "cafe")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("cafe", quantidade);
            chamaObjeto = true;
        }
        if (premio2[itemSorteado] == "cafe3")
        {
            quantidade = 3;
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                if ((um.name) == "cafe")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("cafe", quantidade);
            chamaObjeto = true;
        }
        // Chip blocks reveal objects named chipR, chipB, chipG or chipY and credit that same key.
        if (premio2[itemSorteado] == "chipR1")
        {
            quantidade = 1;
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                if ((um.name) == "chipR")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("chipR", quantidade);
            chamaObjeto = true;
        }
        if (premio2[itemSorteado] == "chipR2")
        {
            quantidade = 2;
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                if ((um.name) == "chipR")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("chipR", quantidade);
            chamaObjeto = true;
        }
        if (premio2[itemSorteado] == "chipR3")
        {
            quantidade = 3;
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                if ((um.name) == "chipR")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("chipR", quantidade);
            chamaObjeto = true;
        }
        if (premio2[itemSorteado] == "chipB1")
        {
            quantidade = 1;
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                if ((um.name) == "chipB")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("chipB", quantidade);
            chamaObjeto = true;
        }
        if (premio2[itemSorteado] == "chipB2")
        {
            quantidade = 2;
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                if ((um.name) == "chipB")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("chipB", quantidade);
            chamaObjeto = true;
        }
        if (premio2[itemSorteado] == "chipB3")
        {
            quantidade = 3;
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                if ((um.name) == "chipB")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("chipB", quantidade);
            chamaObjeto = true;
        }
        if (premio2[itemSorteado] == "chipG1")
        {
            quantidade = 1;
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                if ((um.name) == "chipG")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("chipG", quantidade);
            chamaObjeto = true;
        }
        if (premio2[itemSorteado] == "chipG2")
        {
            quantidade = 2;
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                if ((um.name) == "chipG")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("chipG", quantidade);
            chamaObjeto = true;
        }
        if (premio2[itemSorteado] == "chipG3")
        {
            quantidade = 3;
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                if ((um.name) == "chipG")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("chipG", quantidade);
            chamaObjeto = true;
        }
        if (premio2[itemSorteado] == "chipY1")
        {
            quantidade = 1;
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                if ((um.name) == "chipY")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("chipY", quantidade);
            chamaObjeto = true;
        }
        if (premio2[itemSorteado] == "chipY2")
        {
            quantidade = 2;
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                if ((um.name) == "chipY")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("chipY", quantidade);
            chamaObjeto = true;
        }
        if (premio2[itemSorteado] == "chipY3")
        {
            quantidade = 3;
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                if ((um.name) == "chipY")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("chipY", quantidade);
            chamaObjeto = true;
        }
        // The bits prize is the only one whose amount is random.
        if (premio2[itemSorteado] == "bits")
        {
            // Integer Random.Range excludes its upper bound, so the amount is 5 to 14.
            quantidade = Random.Range(5, 15);
            Debug.Log("quantos bits");
            yield return new WaitForSeconds(0.5f);
            foreach (GameObject um in itens)
            {
                // For this prize only, the object name matched is bits while the key credited
                // below is bit.
                if ((um.name) == "bits")
                {
                    (um.gameObject.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).enabled = true;
                }
            }
            main.adicaoInt("bit", quantidade);
            chamaObjeto = true;
        }
    }
}
