/*
 * Shows a speech-bubble sprite one unit above the digimon object, cycling through five sprites.
 * Every frame, Update recomputes five flags from PlayerPrefs values and main.sujeira, then moves
 * the bubble. Start calls mostrarFome, which begins a self-sustaining chain. Each step hides the
 * renderer, shows its own sprite if its flag is set, then schedules the next step two seconds
 * later through Invoke. The flags decide which step comes next, so the chain never stops while the
 * object is active. Because Invoke finds the methods by name strings, renaming any of these
 * methods breaks the cycle.
 */
using UnityEngine;

[System.Serializable]
public class BalaoNecessidade : MonoBehaviour 
{

    public GameObject digimon;

    public Sprite BalaoSono, BalaoFome, BalaoAlegria, BalaoVida, BalaoCoco;

    public bool 
    ComFome = false,
    ComSono =false,
    SemAlegria=false,
    SemVida=false,
    ComCoco=false;

    public bool balaoON = false;
    void Start () 
    {
        // Start runs before the first Update, so this first step reads the flags as they stand
        // before verificaNecessidades has run.
        mostrarFome();
    }

    void Update () 
    {
        verificaNecessidades();

        // The bubble sits at the digimon's x and z and one unit above its y, and it follows the
        // digimon every frame.
        transform.position = new Vector3(digimon.transform.position.x, digimon.transform.position.y + 1, digimon.transform.position.z);
    }


    /// <summary>
    /// main.digimonNum picks the key set: 0 uses unsuffixed keys, and 1 or 2 add that digit. Any
    /// other value leaves all flags unchanged. A missing key reads as 0, which sets ComFome,
    /// SemAlegria and SemVida and clears ComSono.
    /// </summary>
    public virtual void verificaNecessidades()
    {
        
        if (main.digimonNum == 0) 
        {
            // For example, a stored value of 40 is below 50 and sets ComFome, while 50 clears it.
            if (PlayerPrefs.GetFloat ("fome") < 50)
                ComFome = true;
            else ComFome = false;

            // The comparison is strict: 95 sets ComSono, but 90 does not.
            if (PlayerPrefs.GetFloat ("sono") > 90)
                ComSono = true;
            else ComSono = false;

            // ComCoco does not depend on the digimon slot; a sujeira of 2 or more sets it.
            if (main.sujeira >=2)
                ComCoco = true;
            else ComCoco = false;

            if (PlayerPrefs.GetFloat ("alegria") < 50)
                SemAlegria = true;
            else SemAlegria = false;

            // A stored value of 29 sets SemVida, while 30 clears it.
            if (PlayerPrefs.GetFloat ("vida") < 30)
                SemVida = true;
            else SemVida = false;
        }
    
        if (main.digimonNum == 1) 
        {
            if (PlayerPrefs.GetFloat ("fome1") < 50)
                ComFome = true;
            else ComFome = false;

            if (PlayerPrefs.GetFloat ("sono1") > 90)
                ComSono = true;
            else ComSono = false;

            if (main.sujeira >=2)
                ComCoco = true;
            else ComCoco = false;

            if (PlayerPrefs.GetFloat ("alegria1") < 50)
                SemAlegria = true;
            else SemAlegria = false;

            if (PlayerPrefs.GetFloat ("vida1") < 30)
                SemVida = true;
            else SemVida = false;
        }

        if (main.digimonNum == 2) 
        {
            if (PlayerPrefs.GetFloat ("fome2") < 50)
                ComFome = true;
            else ComFome = false;

            if (PlayerPrefs.GetFloat ("sono2") > 90)
                ComSono = true;
            else ComSono = false;

            if (main.sujeira >=2)
                ComCoco = true;
            else ComCoco = false;

            if (PlayerPrefs.GetFloat ("alegria2") < 50)
                SemAlegria = true;
            else SemAlegria = false;

            if (PlayerPrefs.GetFloat ("vida2") < 30)
                SemVida = true;
            else SemVida = false;
        }


    }


    /// <summary>
    /// With only ComFome set, the cycle runs mostrarFome (shown), then mostrarSujeira and
    /// mostrarVida (both hidden), and returns to mostrarFome six seconds after it started.
    /// </summary>
    public virtual void mostrarFome()
    {

        GetComponent<Renderer>().enabled = false; 

        if (ComFome)
        {
            GetComponent<SpriteRenderer> ().sprite = BalaoFome;
            GetComponent<Renderer>().enabled = true; 
        }

        else
        {
            GetComponent<Renderer>().enabled = false; 
        }

        // Exactly one Invoke is scheduled per step, so the chain never forks into parallel cycles.
        if (ComSono)
            Invoke ("mostrarSono", 2f);

        else Invoke ("mostrarSujeira", 2f);
    }

    public virtual void mostrarSono()
    {

        GetComponent<Renderer>().enabled = false; 

        if (ComSono)
        {
            GetComponent<SpriteRenderer>().sprite = BalaoSono;
            GetComponent<Renderer>().enabled = true; 
        }

        else
        {
            GetComponent<Renderer>().enabled = false; 
        }

        if(ComCoco)
            Invoke("mostrarSujeira", 2f);

        else
            Invoke("mostrarFome", 2f);

    }

    public virtual void mostrarSujeira()
    {

        GetComponent<Renderer>().enabled = false; 

        if (ComCoco)
        {
            GetComponent<SpriteRenderer> ().sprite = BalaoCoco;
            GetComponent<Renderer>().enabled = true; 
        }

        else
        {
            GetComponent<Renderer>().enabled = false; 
        }

        // The Invoke target is mostrarBola, which shows BalaoAlegria.
        if (SemAlegria)
            Invoke ("mostrarBola", 2f);

        else
            Invoke ("mostrarVida", 2f);
    }

    public virtual void mostrarBola()
    {

        GetComponent<Renderer>().enabled = false; 

        if (SemAlegria)
        {
            GetComponent<SpriteRenderer> ().sprite = BalaoAlegria;
            GetComponent<Renderer>().enabled = true; 
        }

        else
        {
            GetComponent<Renderer>().enabled = false; 
        }

        if (SemVida)
            Invoke ("mostrarVida", 2f);

        else Invoke ("mostrarFome", 2f);
    }

    public virtual void mostrarVida()
    {
        GetComponent<Renderer>().enabled = false; 

        if (SemVida)
        {
            GetComponent<SpriteRenderer>().sprite = BalaoVida;
            GetComponent<Renderer>().enabled = true; 
        }

        else
        {
            GetComponent<Renderer>().enabled = false; 
        }


        // When ComFome is clear, the cycle moves on to mostrarSono.
        if (ComFome)
            Invoke ("mostrarFome", 2f);

        else Invoke ("mostrarSono", 2f);
    }



}
