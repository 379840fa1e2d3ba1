/*
 * Holds game-wide state in static fields and offers static helpers that keep per-digimon progress
 * in PlayerPrefs. Up to three slots are chosen by digimonNum 0, 1 or 2, which selects an
 * unsuffixed key or one ending in 1 or 2. Every helper therefore needs digimonNum set to the
 * wanted slot before it is called. Awake stores the live component in instancia so that static
 * code can start coroutines. Start then seeds PlayerPrefs defaults and schedules the timed virus
 * roll and Digigold button with Invoke. Other scripts read these statics directly, as iconeBM
 * reads BM.
 */
using UnityEngine;
using System.Collections;

public class main : MonoBehaviour
{
    [System.NonSerialized]
    public static string estagio = "bebe";
    [System.NonSerialized]
    public static string selecaobotao;
    [System.NonSerialized]
    public static string comidaEscolhida;

    [System.NonSerialized]
    public static GameObject digimon;
    [System.NonSerialized]
    public static GameObject digimonFantasma;

    [System.NonSerialized]
    public static float tempoQueFazCoco;
    [System.NonSerialized]
    public static int sujeira;
    [System.NonSerialized]
    public static bool evolution;
    [System.NonSerialized]
    public static int idade;
    [System.NonSerialized]
    public static string nome;
    [System.NonSerialized]
    public static int power;
    [System.NonSerialized]
    public static int speed;
    [System.NonSerialized]
    public static int stamina;
    [System.NonSerialized]
    public static int hp;
    [System.NonSerialized]
    public static int acc;
    [System.NonSerialized]
    public static bool jogoSalvo;
    [System.NonSerialized]
    public static int dinheiro;
    [System.NonSerialized]
    public static int divida;
    [System.NonSerialized]
    public static int level;
    [System.NonSerialized]
    public static int adddinheiro;
    [System.NonSerialized]
    public static int TRpoints;
    [System.NonSerialized]
    public static int fasesAbertas;

    [System.NonSerialized]
    public static string atributo;

    [System.NonSerialized]
    public static bool volume = true;

    [System.NonSerialized]
    public static string BM = string.Empty;

    [System.NonSerialized]
    public static string specialSkill;

    [System.NonSerialized]
    public static bool LevelAnimation;

    public GameObject camera1;

    [System.NonSerialized]
    public static bool matouDigigold;
    [System.NonSerialized]
    public static object bonusDigigold;
    [System.NonSerialized]
    public static bool podeMostrar;
    public int adincionaDinheiro;

    [System.NonSerialized]
    public static int carne;
    [System.NonSerialized]
    public static int maca;
    [System.NonSerialized]
    public static int cafe;
    [System.NonSerialized]
    public static int bit;

    [System.NonSerialized]
    public static int chipR;
    [System.NonSerialized]
    public static int chipY;
    [System.NonSerialized]
    public static int chipB;
    [System.NonSerialized]
    public static int chipG;

    [System.NonSerialized]
    public static int ovoRed;
    [System.NonSerialized]
    public static int ovoBlue;
    [System.NonSerialized]
    public static int ovoGreen;
    [System.NonSerialized]
    public static int ovoYellow;
    [System.NonSerialized]
    public static int ovoPurple;
    [System.NonSerialized]
    public static int ovoOrange;
    [System.NonSerialized]
    public static int ovoLazuli;
    [System.NonSerialized]
    public static int ovoWhite;
    [System.NonSerialized]
    public static int ovoBlack;

    [System.NonSerialized]
    public static bool premioChallenge;
    [System.NonSerialized]
    public static bool challenge;
    [System.NonSerialized]
    public static bool recalcula;

    [System.NonSerialized]
    public static bool Animmorte;

    [System.NonSerialized]
    public static string tiro1;
    [System.NonSerialized]
    public static string tiro2;

    [System.NonSerialized]
    public static int digimonNum;

    public int adicionaChips;
    public int adicionaLevel;
    public int adicionaTicket;
    [System.NonSerialized]
    public static string versao;

    [System.NonSerialized]
    public static float ColiseumMultiplier = 1;

    [System.NonSerialized]
    public static bool tagBattle;

    [System.NonSerialized]
    public static int pontosArena;
    public int adicionaPontosArena;

    public bool todasBadges;

    [System.NonSerialized]
    public static int maxHPColiseum;
    [System.NonSerialized]
    public static int ColiseumDificult;
    [System.NonSerialized]
    public static float ColiseumHp;

    [System.NonSerialized]
    public static bool ganhouItemColiseum;

    /// <summary>
    /// Static code cannot call StartCoroutine itself, so adicaoInt starts its coroutine through
    /// this instance. If several main components exist, the last one to run Awake is kept.
    /// </summary>
    private static main instancia;

    public void Awake()
    {
        instancia = this;
    }

    /// <summary>
    /// Start runs after Awake. PlayerPrefs.GetInt returns 0 for a missing key, so a read of 0 is
    /// treated here as unset.
    /// </summary>
    public void Start()
    {
        versao = "full";

        // A negative diamond count is raised to 0.
        if (PlayerPrefs.GetInt("diamantes") < 0)
            PlayerPrefs.SetInt("diamantes", 0);
        // When tamerLevel or expToLevelUp reads 0, it is replaced, so a new player starts at level
        // 1 with 100 as the threshold.
        if (PlayerPrefs.GetInt("tamerLevel") == 0)
            PlayerPrefs.SetInt("tamerLevel", 1);
        if (PlayerPrefs.GetInt("expToLevelUp") == 0)
            PlayerPrefs.SetInt("expToLevelUp", 100);
        // Writing 0 after reading 0 leaves the value as it is, but it does create the key.
        if (PlayerPrefs.GetInt("darkData") == 0)
            PlayerPrefs.SetInt("darkData", 0);

        // Invoke delays are in seconds: the first virus roll comes after 250 s, the first Digigold
        // button after 30 s and salva after 5 s. apareceVirus and botaoDigigold reschedule
        // themselves, so they repeat, while salva runs once.
        Invoke("apareceVirus", 250);
        Invoke("botaoDigigold", 30);
        Invoke("salva", 5);
    }

    public virtual void salva ()
    {
    }

    /// <summary>
    /// Sets jogoSalvo to 1 and then writes the five stats under the keys of the current slot. For
    /// example, with digimonNum 1, power is stored as "power1". When digimonNum is outside 0 to 2,
    /// only jogoSalvo is written.
    /// </summary>
    public static void Save()
    {
        PlayerPrefs.SetInt("jogoSalvo", 1);
        if (digimonNum == 0)
        {
            PlayerPrefs.SetInt("power", power);
            PlayerPrefs.SetInt("speed", speed);
            PlayerPrefs.SetInt("acc", acc);
            PlayerPrefs.SetInt("hp", hp);
            PlayerPrefs.SetInt("stamina", stamina);
        }
        if (digimonNum == 1)
        {
            PlayerPrefs.SetInt("power1", power);
            PlayerPrefs.SetInt("speed1", speed);
            PlayerPrefs.SetInt("acc1", acc);
            PlayerPrefs.SetInt("hp1", hp);
            PlayerPrefs.SetInt("stamina1", stamina);
        }
        if (digimonNum == 2)
        {
            PlayerPrefs.SetInt("power2", power);
            PlayerPrefs.SetInt("speed2", speed);
            PlayerPrefs.SetInt("acc2", acc);
            PlayerPrefs.SetInt("hp2", hp);
            PlayerPrefs.SetInt("stamina2", stamina);
        }
    }

    /// <summary>
    /// Reads back the same keys Save writes for the current slot. A key that was never saved reads
    /// 0, so a fresh slot loads every stat as 0. With digimonNum outside 0 to 2, the fields keep
    /// their current values.
    /// </summary>
    public static void Load()
    {
        if (digimonNum == 0)
        {
            power = PlayerPrefs.GetInt("power");
            speed = PlayerPrefs.GetInt("speed");
            acc = PlayerPrefs.GetInt("acc");
            hp = PlayerPrefs.GetInt("hp");
            stamina = PlayerPrefs.GetInt("stamina");
        }
        if (digimonNum == 1)
        {
            power = PlayerPrefs.GetInt("power1");
            speed = PlayerPrefs.GetInt("speed1");
            acc = PlayerPrefs.GetInt("acc1");
            hp = PlayerPrefs.GetInt("hp1");
            stamina = PlayerPrefs.GetInt("stamina1");
        }
        if (digimonNum == 2)
        {
            power = PlayerPrefs.GetInt("power2");
            speed = PlayerPrefs.GetInt("speed2");
            acc = PlayerPrefs.GetInt("acc2");
            hp = PlayerPrefs.GetInt("hp2");
            stamina = PlayerPrefs.GetInt("stamina2");
        }
    }

    /// <summary>
    /// Sets jogoSalvo to 0 and raises Animmorte. The stats stored under the slot keys are left in
    /// PlayerPrefs.
    /// </summary>
    public static void fim()
    {
        PlayerPrefs.SetInt("jogoSalvo", 0);
        Animmorte = true;
    }

    /// <summary>
    /// Sets podeMostrar and reschedules itself every 300 s. The flag stays true until other code
    /// clears it, so several intervals passing while it is true still leave a single true value.
    /// </summary>
    public virtual void botaoDigigold()
    {
        podeMostrar = true;
        Invoke("botaoDigigold", 300);
    }

    /// <summary>
    /// Holds recalcula true for half a second and then clears it. A call made while it is already
    /// true ends at once, so overlapping calls do not lengthen the window. Because this is an
    /// iterator, its body runs only when it is driven as a coroutine.
    /// </summary>
    public static IEnumerator recalculaItens()
    {
        if (recalcula == false)
        {
            recalcula = true;
            yield return new WaitForSeconds(0.5f);

            recalcula = false;
        }
    }

    public virtual void apareceVirus()
    {
        // Random.Range with int arguments excludes its maximum, so teste falls in 1 to 99. The
        // values 66 to 99 are 34 of those 99 outcomes, which gives about a 34% chance per roll.
        int teste = Random.Range(1, 100);

        if (teste > 65)
        {
            // Virus keys number the slots 1, 2 and 3 for digimonNum 0, 1 and 2, unlike the other
            // slot keys.
            if (digimonNum == 0)
                PlayerPrefs.SetInt("temVirus1", 1);
            if (digimonNum == 1)
                PlayerPrefs.SetInt("temVirus2", 1);
            if (digimonNum == 2)
                PlayerPrefs.SetInt("temVirus3", 1);
        }

        // The roll is rescheduled whether or not a virus was set.
        Invoke("apareceVirus", 300);
    }

    public static void adicaoInt (string nomeA, int qnt) //adiciona inteiro
    {
        // A missing key counts from 0.
        int aux = PlayerPrefs.GetInt(nomeA);
        aux += qnt;
        // Money is capped at 99999; for example, 99990 plus 20 gives 100010, which is stored as
        // 99999.
        if (nomeA == "dinheiro")
        {
            if (aux > 99999)
                aux = 99999;
        }
            
        // Every key is floored at 0, so a value of 5 plus -8 is stored as 0. In C#'s default
        // unchecked context, a sum past int.MaxValue wraps to a negative number and is then stored
        // as 0.
        if (aux < 0)
            aux = 0;

        PlayerPrefs.SetInt(nomeA, aux);
        // The iterator is started as a coroutine on the live instance so its body runs.
        if (instancia != null)
            instancia.StartCoroutine(recalculaItens());

    }

    /// <summary>
    /// Raises the current slot's level by one and adds one training point when the level is within
    /// the cap for rank numero: at most 100 for rank 1, 130 for rank 2 and 199 for rank 3, checked
    /// before the increment. A level can therefore reach 101, 131 or 200. For example, rank 2 at
    /// level 130 becomes 131 and the call returns true, while at 131 it returns false and nothing
    /// is written. Any numero other than 1, 2 or 3 also returns false.
    /// </summary>
    public static bool upaLevelRank(int numero)
    {
        int aux=0;
        if (digimonNum==0)
            aux = (PlayerPrefs.GetInt("level"));
        if (digimonNum == 1)
            aux = (PlayerPrefs.GetInt("level1"));
        if (digimonNum == 2)
            aux = (PlayerPrefs.GetInt("level2"));

        int pontost = 0;

        if (digimonNum == 0)
            pontost = (PlayerPrefs.GetInt("TRpoints"));
        if (digimonNum == 1)
            pontost = (PlayerPrefs.GetInt("TRpoints1"));
        if (digimonNum == 2)
            pontost = (PlayerPrefs.GetInt("TRpoints2"));

        // At most one branch runs, because each branch returns. LevelAnimation is set to true here
        // and is never cleared in this class.
        if (numero == 1 && aux <= 100)
        {
            aux = aux + 1;
            LevelAnimation = true;
            pontost += 1;

            if (digimonNum == 0)
                PlayerPrefs.SetInt("level", aux);
            if (digimonNum == 1)
                PlayerPrefs.SetInt("level1", aux);
            if (digimonNum == 2)
                PlayerPrefs.SetInt("level2", aux);
            if (digimonNum == 0)
                PlayerPrefs.SetInt("TRpoints", pontost);
            if (digimonNum == 1)
                PlayerPrefs.SetInt("TRpoints1", pontost);
            if (digimonNum == 2)
                PlayerPrefs.SetInt("TRpoints2", pontost);

            return true;
        }

        if (numero == 2 && aux <= 130)
        {
            aux = aux + 1;
            LevelAnimation = true;
            pontost += 1;

            if (digimonNum == 0)
                PlayerPrefs.SetInt("level", aux);
            if (digimonNum == 1)
                PlayerPrefs.SetInt("level1", aux);
            if (digimonNum == 2)
                PlayerPrefs.SetInt("level2", aux);
            if (digimonNum == 0)
                PlayerPrefs.SetInt("TRpoints", pontost);
            if (digimonNum == 1)
                PlayerPrefs.SetInt("TRpoints1", pontost);
            if (digimonNum == 2)
                PlayerPrefs.SetInt("TRpoints2", pontost);

            return true;
        }

        if (numero == 3 && aux <= 199)
        {
            aux = aux + 1;
            LevelAnimation = true;
            pontost += 1;

            if (digimonNum == 0)
                PlayerPrefs.SetInt("level", aux);
            if (digimonNum == 1)
                PlayerPrefs.SetInt("level1", aux);
            if (digimonNum == 2)
                PlayerPrefs.SetInt("level2", aux);
            if (digimonNum == 0)
                PlayerPrefs.SetInt("TRpoints", pontost);
            if (digimonNum == 1)
                PlayerPrefs.SetInt("TRpoints1", pontost);
            if (digimonNum == 2)
                PlayerPrefs.SetInt("TRpoints2", pontost);

            return true;
        }

        return false;
    }

    /// <summary>
    /// Adds one to the current slot's dna count with no upper bound; a missing key counts from 0.
    /// </summary>
    public static void upaDnaRank()
    {
        int aux = 0;
        if (digimonNum == 0)
            aux = (PlayerPrefs.GetInt("dna"));
        if (digimonNum == 1)
            aux = (PlayerPrefs.GetInt("dna1"));
        if (digimonNum == 2)
            aux = (PlayerPrefs.GetInt("dna2"));

        aux = aux + 1;

        if (digimonNum == 0)
            PlayerPrefs.SetInt("dna", aux);
        if (digimonNum == 1)
            PlayerPrefs.SetInt("dna1", aux);
        if (digimonNum == 2)
            PlayerPrefs.SetInt("dna2", aux);
    }

    /// <summary>
    /// Stores fome and alegria as 100 and sono as 0 for the current slot, all as float keys.
    /// </summary>
    public static void resetaNecessidades()
    {
        if (digimonNum == 0)
        {
            PlayerPrefs.SetFloat("fome", 100);
            PlayerPrefs.SetFloat("alegria", 100);
            PlayerPrefs.SetFloat("sono", 0);
        }
        if (digimonNum == 1)
        {
            PlayerPrefs.SetFloat("fome1", 100);
            PlayerPrefs.SetFloat("alegria1", 100);
            PlayerPrefs.SetFloat("sono1", 0);
        }
        if (digimonNum == 2)
        {
            PlayerPrefs.SetFloat("fome2", 100);
            PlayerPrefs.SetFloat("alegria2", 100);
            PlayerPrefs.SetFloat("sono2", 0);
        }
    }

    /// <summary>
    /// Adds num to the slot's TRpoints without any clamp, so a negative num can take the total
    /// below 0.
    /// </summary>
    public static void addTrainingPoints(int num)
    {
        int pontost = 0;

        if (digimonNum == 0)
            pontost = (PlayerPrefs.GetInt("TRpoints"));
        if (digimonNum == 1)
            pontost = (PlayerPrefs.GetInt("TRpoints1"));
        if (digimonNum == 2)
            pontost = (PlayerPrefs.GetInt("TRpoints2"));

        pontost += num;

        if (digimonNum == 0)
            PlayerPrefs.SetInt("TRpoints", pontost);
        if (digimonNum == 1)
            PlayerPrefs.SetInt("TRpoints1", pontost);
        if (digimonNum == 2)
            PlayerPrefs.SetInt("TRpoints2", pontost);
    }

    /// <summary>
    /// Stores vida as the float 100 for the current slot. This is separate from the int hp stat
    /// that Save writes.
    /// </summary>
    public static void fullHeal()
    {
        if (digimonNum == 0)
            PlayerPrefs.SetFloat("vida", 100);
        if (digimonNum == 1)
            PlayerPrefs.SetFloat("vida1", 100);
        if (digimonNum == 2)
            PlayerPrefs.SetFloat("vida2", 100);
    }

    /// <summary>
    /// Works like upaLevelRank with a single cap: a level of 72 or below gains one, together with
    /// one training point, so 72 becomes 73 and 73 stays as it is. The method returns nothing, so a
    /// caller cannot tell from its result whether the level changed.
    /// </summary>
    public static void addLevelNovo()
    {
        int aux;

        if (digimonNum == 0 && PlayerPrefs.GetInt("level") <= 72)
        {
            aux = PlayerPrefs.GetInt("level");
            aux += 1;
            PlayerPrefs.SetInt("level", aux);
            LevelAnimation = true;

            aux = PlayerPrefs.GetInt("TRpoints");
            aux += 1;
            PlayerPrefs.SetInt("TRpoints", aux);
        }
        if (digimonNum == 1 && PlayerPrefs.GetInt("level1") <= 72)
        {
            aux = PlayerPrefs.GetInt("level1");
            aux += 1;
            PlayerPrefs.SetInt("level1", aux);
            LevelAnimation = true;

            aux = PlayerPrefs.GetInt("TRpoints1");
            aux += 1;
            PlayerPrefs.SetInt("TRpoints1", aux);
        }
        if (digimonNum == 2 && PlayerPrefs.GetInt("level2") <= 72)
        {
            aux = PlayerPrefs.GetInt("level2");
            aux += 1;
            PlayerPrefs.SetInt("level2", aux);
            LevelAnimation = true;

            aux = PlayerPrefs.GetInt("TRpoints2");
            aux += 1;
            PlayerPrefs.SetInt("TRpoints2", aux);
        }
    }
}
