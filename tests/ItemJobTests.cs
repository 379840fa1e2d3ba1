/*
 * Exercises pen jobs, the bit compiler, search, digicoin locks, revert-to-egg, the revert and
 * release buttons, and themes. Each test builds the objects a screen needs with the StandIn
 * harness, clicks them, and checks prefs keys, statics and the loaded scene. Timers measured in
 * wall-clock time are tested by writing past start times into prefs with Ago instead of waiting.
 * Short delays in the game are covered with Player.Seconds. Fresh statics and a prefs file of its
 * own come from GameTest, so each test seeds the keys it depends on.
 */
using System;
using StandIn;
using UnityEngine;
using Xunit;

public class ItemJobTests : GameTest
{
    /// <summary>
    /// Local time minus the given seconds, formatted with DateTime.ToString's default pattern for
    /// the current culture, which drops fractions of a second.
    /// </summary>
    static string Ago(int seconds) { return DateTime.Now.AddSeconds(-seconds).ToString(); }

    /// <summary>A saved game with a pet in each pen: the start times the pens read are stored.</summary>
    static void ThreePens()
    {
        foreach (string key in new[] { "habitat0inicioSono", "habitat1ovoTempo", "habitat2ovoTempo", "habitat2inicioSono" })
            PlayerPrefs.SetString(key, Ago(7200));
        // Only pens 1 and 2 get an Ocupado flag; pen 0 keeps whatever the key's default is.
        PlayerPrefs.SetInt("habitat1Ocupado", 1);
        PlayerPrefs.SetInt("habitat2Ocupado", 1);
        Scene.Create("habitat0", typeof(Habitat0));
        Scene.Create("habitat1", typeof(Habitat1));
        Scene.Create("habitat2", typeof(Habitat2));
    }

    [Fact]
    public void E3_PenJobsSentComeBackAfter900SecondsAndAreCollected()
    {
        ThreePens();
        PlayerPrefs.SetInt("level2", 20);
        PlayerPrefs.SetInt("dinheiro", 100);
        var tela = Scene.Create<mainItem>("mainItem");
        // Each possible prize has an itemH-tagged object with the prize's key as its name. The
        // collect steps find them by name to check that the won item is shown.
        foreach (string name in new[] { "carne", "maca", "cafe", "chipR", "chipB", "chipG", "chipY", "bits" })
            Scene.Create(name).tag = "itemH";
        var explorer = Scene.Create<botaoExplorer>();
        var hacker = Scene.Create<botaoHacker>();
        hacker.habitatNUM = 1;
        var miner = Scene.Create<botaoMiner>();
        miner.habitatNUM = 2;
        var colectE = Scene.Create<colectExplorer>();
        var colectH = Scene.Create<colectHacker>();
        colectH.habitatNUM = 1;
        var colectM = Scene.Create<colectMiner>();
        colectM.habitatNUM = 2;
        GameObject numero = Scene.Create("numero", typeof(numeroAutomatico));
        // The floating number prefab gets five digit objects and ten empty digit sprites. The
        // miner collect step then reads the value shown from the clone's numero field.
        numero.GetComponent<numeroAutomatico>().objetos = new GameObject[] { Scene.Create("d0"), Scene.Create("d1"), Scene.Create("d2"), Scene.Create("d3"), Scene.Create("d4") };
        numero.GetComponent<numeroAutomatico>().vetor = new Sprite[10];
        Player.MakePrefab(numero);
        colectM.numeroFlutPrefab = numero;
        Player.Frame();

        // Sending all three jobs sets each saiu flag to 1. One second later none of them is
        // collectable yet.
        Player.Click(explorer.gameObject);
        Player.Click(hacker.gameObject);
        Player.Click(miner.gameObject);
        Player.Seconds(1);
        Assert.Equal((1, 1, 1), (Int("habitat0saiuExplorer"), Int("habitat1saiuHacker"), Int("habitat2saiuMiner")));
        Assert.Equal((0, 0, 0), (Int("habitat0podeColetarExplorer"), Int("habitat1podeColetarHacker"), Int("habitat2podeColetarMiner")));

        // The player comes back a quarter of an hour later.
        foreach (string key in new[] { "habitat0inicioExplorer", "habitat1inicioHacker", "habitat2inicioMiner" })
            PlayerPrefs.SetString(key, Ago(901));
        Player.Frame();
        Assert.Equal((1, 1, 1), (Int("habitat0podeColetarExplorer"), Int("habitat1podeColetarHacker"), Int("habitat2podeColetarMiner")));

        Player.Click(colectE.gameObject);
        Player.Seconds(1);
        // The prize string may end in a count digit 1 to 3; trimming it gives the prefs key and
        // object name (carne2 becomes carne). The key must then hold mainItem.quantidade, and that
        // object must be shown.
        string prize = mainItem.premio2[mainItem.itemSorteado];
        Assert.Equal(mainItem.quantidade, Int(prize.TrimEnd('1', '2', '3')));
        Assert.True(GameObject.Find(prize.TrimEnd('1', '2', '3')).GetComponent<SpriteRenderer>().enabled);

        Player.Click(colectH.gameObject);
        Player.Seconds(1);
        // The hacker pays bits: between 5 and 14, equal to mainItem.quantidade.
        Assert.InRange(Int("bit"), 5, 14);
        Assert.Equal(mainItem.quantidade, Int("bit"));

        Player.Click(colectM.gameObject);
        // The miner pays dinheiro at once: 100 becomes 170, a gain of 70, and the floating number
        // clone shows that same 70.
        Assert.Equal(100 + 20 + 50, Int("dinheiro"));
        Assert.Equal(70, GameObject.Find("numero(Clone)").GetComponent<numeroAutomatico>().numero);

        // One frame after collecting, every saiu and podeColetar flag is back at 0, so each pen
        // can be sent again.
        Player.Frame();
        Assert.Equal((0, 0, 0), (Int("habitat0saiuExplorer"), Int("habitat1saiuHacker"), Int("habitat2saiuMiner")));
        Assert.Equal((0, 0, 0), (Int("habitat0podeColetarExplorer"), Int("habitat1podeColetarHacker"), Int("habitat2podeColetarMiner")));
    }

    [Fact]
    public void E4_TenBitsEnteredCompileForThePrizeAtTheirValue()
    {
        PlayerPrefs.SetInt("bit", 25);
        PlayerPrefs.SetInt("dinheiro", 100);
        Scene.Create("main", typeof(main));
        Scene.Create("mainHacker", typeof(mainHacker));
        foreach (string name in new[] { "coins", "carne" }) Scene.Create(name).tag = "itemH";
        GameObject um = Scene.Create("um", typeof(boataoUm)), zero = Scene.Create("zero", typeof(botaoZero));
        GameObject compila = Scene.Create("compila", typeof(botaoCompila)), ok = Scene.Create("ok", typeof(confirmaItem));
        Player.Frame();

        // 1 then nine 0s: the value 1, whose prize is gold.
        Player.Click(um);
        for (int i = 0; i < 9; i++) Player.Click(zero);
        // numeroBit starts at 1 and counts each digit entered, so ten digits give 11. The first
        // digit has weight 1 and the second weight 2, so 1 followed by zeros is worth 1.
        Assert.Equal((11, 1), (mainHacker.numeroBit, mainHacker.somaTotal));
        // Compiling costs 10 bits at once (25 to 15). The prize for 1 arrives within 2 s: dinheiro
        // 100 + 50 = 150, and the coins object is shown.
        Player.Click(compila);
        Assert.Equal(15, Int("bit"));
        Player.Seconds(2);
        Assert.Equal(150, Int("dinheiro"));
        Assert.True(GameObject.Find("coins").GetComponent<SpriteRenderer>().enabled);

        // 0, 1 then 0s make 2: in the full version the purple egg, once.
        Player.Click(ok);
        Player.Click(zero);
        Player.Click(um);
        for (int i = 0; i < 8; i++) Player.Click(zero);
        // 0 then 1 is worth 2. Compiling again costs 10 bits (15 to 5) and sets both ovoPurple and
        // PremioOvoPinky to 1.
        Player.Click(compila);
        Player.Seconds(2);
        Assert.Equal((5, 1, 1), (Int("bit"), Int("ovoPurple"), Int("PremioOvoPinky")));

        // OK clears the board; 1, 1 then 0s make 3 (carne2), but 5 bits are too few to compile.
        Player.Click(ok);
        Assert.Equal((1, 0), (mainHacker.numeroBit, mainHacker.somaTotal));
        Player.Click(um);
        Player.Click(um);
        for (int i = 0; i < 8; i++) Player.Click(zero);
        Assert.Equal(3, mainHacker.somaTotal);
        // With 5 bits, fewer than the 10 a compile costs, nothing is paid or won: bit, carne and
        // dinheiro stay as they were.
        Player.Click(compila);
        Player.Seconds(2);
        Assert.Equal((5, 0, 150), (Int("bit"), Int("carne"), Int("dinheiro")));
    }

    [Fact]
    public void E5_SearchTiresThePetAndDropsGoldOrBits()
    {
        PlayerPrefs.SetFloat("sono1", 50);
        PlayerPrefs.SetFloat("sono2", 94);
        GameObject gold = Scene.Create("gold"), bit = Scene.Create("bit");
        Player.MakePrefab(gold);
        Player.MakePrefab(bit);
        var procura = Scene.Create<botaoProcura>();
        procura.digimon = Scene.Create("digimon", typeof(Animator));
        procura.goldPrefab = gold;
        procura.bitPrefab = bit;
        Player.Frame();

        main.digimonNum = 1;
        Player.Click(procura.gameObject);
        // A search with slot 1 adds 6 to sono1 (50 to 56) and stops the pet's Animator while it
        // runs.
        Assert.Equal(56f, PlayerPrefs.GetFloat("sono1"));
        Assert.False(procura.digimon.GetComponent<Animator>().enabled);
        // A second click during the search must not add more sono. After 2.5 s the Animator runs
        // again and the drops are out.
        Player.Click(procura.gameObject);
        Player.Seconds(2.5f);
        int a = procura.aux;
        // The drop count follows procura.aux: one base drop, one more from 60 to 90, and one more
        // above 90. For example, aux 75 gives 2 drops, and an odd aux means at least one gold
        // clone.
        int drops = 1 + (a >= 60 && a <= 90 ? 1 : 0) + (a > 90 ? 1 : 0);
        Assert.Equal(drops, Player.Objects.FindAll(o => o.name == "gold(Clone)" || o.name == "bit(Clone)").Count);
        Assert.NotNull(GameObject.Find(a % 2 == 1 ? "gold(Clone)" : "bit(Clone)"));
        Assert.Equal(56f, PlayerPrefs.GetFloat("sono1"));
        Assert.True(procura.digimon.GetComponent<Animator>().enabled);

        // Slot 2 is too tired (sono 94): no search.
        main.digimonNum = 2;
        // Slot 2's search makes no drops and leaves sono2 at 94.
        Player.Click(procura.gameObject);
        Player.Seconds(2.5f);
        Assert.Equal(94f, PlayerPrefs.GetFloat("sono2"));
        Assert.Equal(drops, Player.Objects.FindAll(o => o.name == "gold(Clone)" || o.name == "bit(Clone)").Count);
    }

    [Fact]
    public void E6_DigicoinUnlockWithEnoughCoinsAndWarningWithTooFew()
    {
        PlayerPrefs.SetInt("digicoin", 5);
        GameObject confirma = Scene.Create("confirma", typeof(unlockDigicoin)), aviso = Scene.Create("avisoNaoTem");
        Player.MakePrefab(confirma);
        Player.MakePrefab(aviso);
        // Each lock uses its object name as nomeLock, which is also the prefs key set when the
        // lock is bought. That lets the test both read Tgold and find the lock object by name.
        lockDigicoin Lock(string name, int price)
        {
            var l = Scene.Create<lockDigicoin>(name);
            l.nomeLock = name;
            l.preco = price;
            l.quadradoConfirma = confirma;
            l.quadradoAvisoNaoTem = aviso;
            return l;
        }
        var gold = Lock("Tgold", 3);
        var ceu = Lock("Tceu", 10);
        Player.Frame();

        // Tceu costs 10 against 5 digicoin: only the warning prefab is spawned and no confirm box
        // appears.
        Player.Click(ceu.gameObject);
        Assert.NotNull(GameObject.Find("avisoNaoTem(Clone)"));
        Assert.Null(GameObject.Find("confirma(Clone)"));

        Player.Click(gold.gameObject);
        // Confirming Tgold at 3 sets Tgold to 1 and leaves 5 - 3 = 2 digicoin. One frame later the
        // lock object and the confirm box are gone, while Tceu is untouched.
        Player.Click(GameObject.Find("confirma(Clone)"));
        Player.Frame();
        Assert.Equal((1, 2, 0), (Int("Tgold"), Int("digicoin"), Int("Tceu")));
        Assert.Null(GameObject.Find("Tgold"));
        Assert.Null(GameObject.Find("confirma(Clone)"));
        Assert.NotNull(GameObject.Find("Tceu"));
    }

    /// <summary>The revert screen: the egg menu (a red and a blue egg), the central egg and the start button.</summary>
    static StartRevert RevertScreen()
    {
        GameObject menu = Scene.Create("menuOvos");
        menu.tag = "menuOvo";
        foreach (string cor in new[] { "ovoRed", "ovoBlue" })
        {
            GameObject ovo = Scene.Create(cor, typeof(escolhaOvoRevert));
            ovo.GetComponent<escolhaOvoRevert>().corOvo = cor;
            // Each egg's sprite is named after its colour, so the test can read back which egg was
            // copied onto ovoCentral.
            ovo.GetComponent<SpriteRenderer>().sprite = new Sprite { name = cor };
            ovo.tag = "menuOvo";
            ovo.transform.parent = menu.transform;
        }
        Player.MakePrefab(menu);
        Scene.Create<mainRevert>().menuOvos = menu;
        Scene.Create("ovoCentral");
        Scene.Create("mao");
        GameObject aviso = Scene.Create("avisoNoGold");
        Player.MakePrefab(aviso);
        var start = Scene.Create<StartRevert>();
        start.avisoNoGold = aviso;
        Player.Frame();
        // Clicking mainRevert opens the egg menu from the menuOvos prefab. Choosing an egg later
        // removes that clone again.
        Player.Click(GameObject.Find("mainRevert"));
        return start;
    }

    [Fact]
    public void E7_RevertToTheChosenEggFor1000GoldTurnsMedalsIntoDna()
    {
        PlayerPrefs.SetInt("dinheiro", 1500);
        PlayerPrefs.SetInt("ovoRed", 1);
        PlayerPrefs.SetInt("dna", 4);
        PlayerPrefs.SetInt("possuiMedalhas", 14);
        PlayerPrefs.SetInt("level", 50);
        PlayerPrefs.SetInt("power", 80);
        // main.Load pulls the seeded prefs into statics first. estagio is written afterwards, so
        // the revert has to overwrite both the loaded and the raw values.
        main.Load();
        PlayerPrefs.SetString("estagio", "mega");
        StartRevert start = RevertScreen();
        Player.Click(GameObject.Find("ovoRed"));
        Player.Frame();
        Assert.Equal("ovoRed", mainRevert.ovoEscolhido);
        Assert.Equal("ovoRed", GameObject.Find("ovoCentral").GetComponent<SpriteRenderer>().sprite.name);
        Assert.Null(GameObject.Find("menuOvos(Clone)"));
        // With 1500 dinheiro and an owned egg, quadrado1 is fully opaque (alpha 1); the failing
        // case below shows 0.15.
        Assert.Equal(1f, start.quadrado1.GetComponent<SpriteRenderer>().color.a);

        // Starting resets the pet: name, stage, level and power go back to the baby values, and
        // the chosen egg is used up. Medals turn into dna and TRpoints with integer division: 4 +
        // 14 / 5 = 6 each, and possuiMedalhas drops to 0.
        Player.Click(start.gameObject);
        Assert.Equal(("Gabumonbebe", "bebe"), (PlayerPrefs.GetString("nome"), PlayerPrefs.GetString("estagio")));
        Assert.Equal((1, 1, 0), (Int("level"), Int("power"), Int("ovoRed")));
        Assert.Equal((4 + 14 / 5, 4 + 14 / 5, 0), (Int("dna"), Int("TRpoints"), Int("possuiMedalhas")));
        // The 1000 dinheiro is taken (1500 to 500) and scene 113 loaded only after the 4-second
        // wait.
        Player.Seconds(4);
        Assert.Equal(500, Int("dinheiro"));
        Assert.Equal(113, Application.loadedLevel);
        // Saving afterwards must keep power 1, so the revert also updated the statics that
        // main.Save writes.
        main.Save();
        Assert.Equal(1, Int("power"));
    }

    [Fact]
    public void E7_NoRevertWithTooLittleGoldOrAnEggNotOwned()
    {
        PlayerPrefs.SetInt("dinheiro", 999);
        PlayerPrefs.SetInt("ovoRed", 1);
        PlayerPrefs.SetString("nome", "Greymon");
        StartRevert start = RevertScreen();
        // The blue egg is not owned, so choosing it leaves ovoEscolhido empty.
        Player.Click(GameObject.Find("ovoBlue"));
        Assert.Equal("", mainRevert.ovoEscolhido);
        Player.Click(GameObject.Find("ovoRed"));
        Player.Frame();
        // The red egg is owned, but 999 dinheiro is below 1000: the avisoNoGold warning appears
        // and quadrado1 drops to alpha 0.15.
        Assert.NotNull(GameObject.Find("avisoNoGold(Clone)"));
        Assert.Equal(0.15f, start.quadrado1.GetComponent<SpriteRenderer>().color.a);
        // Start then does nothing: after 4 s dinheiro, the egg and the name are unchanged and the
        // scene stays 0.
        Player.Click(start.gameObject);
        Player.Seconds(4);
        Assert.Equal((999, 1, "Greymon"), (Int("dinheiro"), Int("ovoRed"), PlayerPrefs.GetString("nome")));
        Assert.Equal(0, Application.loadedLevel);
    }

    [Fact]
    public void E7_RevertButtonForSlot0AndReleaseForSlots1And2()
    {
        GameObject revert = Scene.Create("revert", typeof(revertToEggg)), release = Scene.Create("release", typeof(revertToEggg));
        revert.GetComponent<revertToEggg>().reversao = true;
        release.GetComponent<revertToEggg>().morte = true;
        // With digimonNum at its launch value, one frame removes the release button. The revert
        // button then loads scene 68.
        Player.Frame();
        Assert.Null(GameObject.Find("release"));
        Player.Click(revert);
        Assert.Equal(68, Application.loadedLevel);

        main.digimonNum = 2;
        revert = Scene.Create("revert", typeof(revertToEggg));
        release = Scene.Create("release", typeof(revertToEggg));
        revert.GetComponent<revertToEggg>().reversao = true;
        release.GetComponent<revertToEggg>().morte = true;
        // In slot 2 it is the revert button that is removed, and release loads scene 69.
        Player.Frame();
        Assert.Null(GameObject.Find("revert"));
        Player.Click(release);
        Assert.Equal(69, Application.loadedLevel);
    }

    [Fact]
    public void E8_ThemeBrowserMovesTheCameraThemeByThemeWithinTheList()
    {
        var browser = Scene.Create<mainTheme>("mainTheme");
        browser.temas = new GameObject[3];
        for (int i = 0; i < 3; i++)
        {
            browser.temas[i] = Scene.Create("tema" + i);
            browser.temas[i].transform.position = new Vector3(10 * i, 0, 0);
        }
        browser.quantidadeTemas = 3;
        GameObject direita = Scene.Create("direita", typeof(trocaTemas)), esquerda = Scene.Create("esquerda", typeof(trocaTemas));
        direita.GetComponent<trocaTemas>().direita = true;
        direita.GetComponent<trocaTemas>().main = esquerda.GetComponent<trocaTemas>().main = browser.gameObject;
        Player.Frame();
        // The camera begins 1.5 to the right of the first theme at x 0.
        Assert.Equal(1.5f, browser.camer.transform.position.x);

        // Three right clicks stop at the last index, 2. The camera goes to that theme's x 20 + 1.5
        // = 21.5 at y 2. The three left clicks likewise stop at index 0.
        Player.Click(direita);
        Player.Click(direita);
        Player.Click(direita);
        Player.Frame();
        Assert.Equal(2, mainTheme.aux);
        Assert.Equal(21.5f, browser.camer.transform.position.x);
        Assert.Equal(2f, browser.camer.transform.position.y);
        Player.Click(esquerda);
        Player.Click(esquerda);
        Player.Click(esquerda);
        Player.Frame();
        Assert.Equal(0, mainTheme.aux);
    }

    [Fact]
    public void E8_HomeAndMapShowTheSlotsTheme()
    {
        PlayerPrefs.SetString("temaHab", "normal");
        PlayerPrefs.SetString("temaHab2", "Tneve");
        var home = Scene.Create<themaAtual>();
        var map = Scene.Create<mapaPrincipal>();
        // The home and the map share one sprite array, so the names set through home.temas are
        // also what the map shows.
        home.temas = map.temas = new Sprite[8];
        for (int i = 0; i < 8; i++) home.temas[i] = new Sprite { name = "tema" + i };
        map.mainStage = true;
        // Slot 0 reads temaHab: "normal" picks sprite 0. With mainStage set, the map hides its own
        // SpriteRenderer.
        Player.Frames(2);
        Assert.Equal("tema0", home.temaAtual.GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal("tema0", map.temaAtual.GetComponent<SpriteRenderer>().sprite.name);
        Assert.False(map.GetComponent<SpriteRenderer>().enabled);

        main.digimonNum = 2;
        // Slot 2 reads temaHab2 instead, and "Tneve" picks sprite 4 on both screens.
        Player.Frame();
        Assert.Equal("tema4", home.temaAtual.GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal("tema4", map.temaAtual.GetComponent<SpriteRenderer>().sprite.name);
    }

    [Fact]
    public void E8_NewThemesNoticeOpensTheThemeScreenOnce()
    {
        // The first click sets javiuAvisoTemas to 1 and loads scene 97. A notice created after
        // that removes itself within a frame.
        Player.Click(Scene.Create("newTemas", typeof(newTemas)));
        Assert.Equal((1, 97), (Int("javiuAvisoTemas"), Application.loadedLevel));
        Scene.Create("newTemas", typeof(newTemas));
        Player.Frame();
        Assert.Null(GameObject.Find("newTemas"));
    }
}
