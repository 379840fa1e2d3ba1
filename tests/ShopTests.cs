/*
 * Drives the shop and item screens through clicks, then checks PlayerPrefs afterwards. Button
 * builds each shop button with its configured component. FullVersion puts a main object in the
 * scene and runs a frame before any button exists. The first pair of tests covers buying: each
 * purchase takes its price from "dinheiro" or from chips and records the item, while a shortfall
 * changes nothing. The second pair covers the item slot and the use components: each use spends
 * one copy, and a slot with no copies shows its cover and opens no menu.
 */
using StandIn;
using UnityEngine;
using Xunit;

public class ShopTests : GameTest
{
    /// <summary>
    /// Creates an object carrying component T and lets the caller set its fields before any frame
    /// runs. It returns the object so the test can click it.
    /// </summary>
    static GameObject Button<T>(string name, System.Action<T> set) where T : Component
    {
        GameObject go = Scene.Create(name, typeof(T));
        set(go.GetComponent<T>());
        return go;
    }

    /// <summary>
    /// Puts a main component in the scene and advances one frame, so main has run before the shop
    /// buttons are created.
    /// </summary>
    static void FullVersion()
    {
        Scene.Create("main", typeof(main));
        Player.Frame();
    }

    [Fact]
    public void E1_ShopSellsEachFoodAnEggASkillALifeAndAThemeThenAppliesIt()
    {
        PlayerPrefs.SetInt("dinheiro", 200);
        PlayerPrefs.SetFloat("vida", 50);
        // Each chip starts at 5, so the egg below can be paid from chipR and chipB while the other
        // two chips are seen untouched.
        foreach (string chip in new[] { "chipR", "chipB", "chipY", "chipG" }) PlayerPrefs.SetInt(chip, 5);
        FullVersion();
        var cafe = Button<comprarComida>("cafe", c => { c.cafe = true; c.preco = 10; });
        var carne = Button<comprarComida>("carne", c => { c.carne = true; c.preco = 15; });
        var maca = Button<comprarComida>("maca", c => { c.maca = true; c.preco = 5; });
        // The blue egg is expected to take precoRED from chipR and precoBlue from chipB: 5 − 2 = 3
        // and 5 − 3 = 2. chipY and chipG stay at 5.
        var ovo = Button<compraOvo>("ovo", c => { c.OvoBlue = true; c.precoRED = 2; c.precoBlue = 3; });
        var skill = Button<CompraSkill>("skill", c => { c.nomeItem = "skillFogo"; c.preco = 40; });
        var vida = Button<CompraVida>("vida", c => { c.quantidadeDeVida = 30; c.preco = 20; });
        var tema = Button<compraTema>("tema", c => { c.nomeItem = "Tfloresta"; c.preco = 50; });
        Player.Frame();

        // The running totals are 10, 25, 30, 70, 90 and 140, all within the starting 200, so every
        // click is expected to buy.
        foreach (GameObject b in new[] { cafe, carne, maca, ovo, skill, vida, tema }) Player.Click(b);
        Assert.Equal((1, 1, 1), (Int("cafe"), Int("carne"), Int("maca")));
        Assert.Equal((3, 2, 5, 5, 1), (Int("chipR"), Int("chipB"), Int("chipY"), Int("chipG"), Int("ovoBlue")));
        Assert.Equal(1, Int("skillFogo"));
        // CompraVida adds quantidadeDeVida to the stored float: 50 + 30 = 80.
        Assert.Equal(80f, PlayerPrefs.GetFloat("vida"));
        Assert.Equal(1, Int("Tfloresta"));
        // 200 − 140 leaves 60, the figure that the later clicks must keep.
        Assert.Equal(200 - 10 - 15 - 5 - 40 - 20 - 50, Int("dinheiro"));

        // An owned skill is not charged again; an owned theme is applied to the current slot.
        Player.Click(skill);
        Assert.Equal(60, Int("dinheiro"));
        // With digimonNum at 1, the owned theme is expected under temaHab1, the key for that slot.
        main.digimonNum = 1;
        Player.Click(tema);
        Assert.Equal("Tfloresta", PlayerPrefs.GetString("temaHab1"));
        Assert.Equal(60, Int("dinheiro"));

        // Clicking this button is expected to load scene 49 at once.
        Player.Click(Scene.Create("lojaComida", typeof(shopComidaFullEFree)));
        Assert.Equal(49, Application.loadedLevel);
    }

    [Fact]
    public void E1_TooLittleMoneyOrTooFewChipsBuysNothing()
    {
        // Every price below is 10 and the balance is 9, so each money purchase falls one short.
        // chipR holds 1 against a precoRED of 2.
        PlayerPrefs.SetInt("dinheiro", 9);
        PlayerPrefs.SetInt("chipR", 1);
        PlayerPrefs.SetFloat("vida", 50);
        FullVersion();
        var buttons = new[]
        {
            Button<comprarComida>("carne", c => { c.carne = true; c.preco = 10; }),
            Button<compraOvo>("ovo", c => { c.OvoRed = true; c.precoRED = 2; }),
            Button<CompraSkill>("skill", c => { c.nomeItem = "skillFogo"; c.preco = 10; }),
            Button<CompraVida>("vida", c => { c.quantidadeDeVida = 30; c.preco = 10; }),
            Button<compraTema>("tema", c => { c.nomeItem = "Tneve"; c.preco = 10; }),
        };
        Player.Frame();
        foreach (GameObject b in buttons) Player.Click(b);
        Assert.Equal(9, Int("dinheiro"));
        Assert.Equal(1, Int("chipR"));
        // No item, and not the red egg either, may be recorded after a refused purchase.
        Assert.Equal((0, 0, 0, 0), (Int("carne"), Int("ovoRed"), Int("skillFogo"), Int("Tneve")));
        Assert.Equal(50f, PlayerPrefs.GetFloat("vida"));
        // No theme string is written to temaHab either.
        Assert.Equal("", PlayerPrefs.GetString("temaHab"));
    }

    [Fact]
    public void E2_EachUsableItemIsSpentAndTakesEffect()
    {
        // Each item starts with two copies, so after one use of each, the final loop expects
        // exactly one left.
        foreach (string item in new[] { "itemDnaPlus1", "itemDnaPlus2", "itemDnaPlus3", "itemFullHeal", "itemGoldenApple",
                     "itemLevelPlus2", "itemScannerEnergy", "itemTrainingManual", "dragonChip" })
            PlayerPrefs.SetInt(item, 2);
        PlayerPrefs.SetFloat("vida", 20);
        PlayerPrefs.SetFloat("fome", 10);
        PlayerPrefs.SetFloat("sono", 70);
        PlayerPrefs.SetInt("scanEnergy", 5);
        // This sets up the level item: rank 2 is expected to take level from 95 to 100 and
        // TRpoints from 5 to 10.
        PlayerPrefs.SetInt("level", 95);
        PlayerPrefs.SetInt("dna", 100);
        PlayerPrefs.SetInt("bmGauge", 50);
        PlayerPrefs.SetString("nome", "Metalgreymon");
        PlayerPrefs.SetString("estagio", "mega");
        // Gives the scene a camera that Camera.main can return.
        Scene.Create("camera", typeof(Camera)).tag = "MainCamera";

        // The item slot opens its pop-up menu while the item is owned.
        var slot = Scene.Create<itemUsavel>("slotFullHeal");
        slot.nomeItem = "itemFullHeal";
        slot.numeroAutom = null;
        slot.texto = Scene.Create("texto", typeof(UnityEngine.UI.Text));
        GameObject menu = Scene.Create("menuFullHeal");
        // The slot instantiates the menu on click. Unity names the copy with a (Clone) suffix, and
        // the find below relies on that name.
        Player.MakePrefab(menu);
        slot.menuPopUp = menu;
        Player.Frames(2);
        Player.Click(slot.gameObject);
        Assert.NotNull(GameObject.Find("menuFullHeal(Clone)"));

        // passaString's alvo points at its own object. The object is made a prefab so useData can
        // spawn a copy, whose texto is read after the use.
        GameObject aviso = Scene.Create("aviso", typeof(passaString), typeof(UnityEngine.UI.Text));
        aviso.GetComponent<passaString>().alvo = aviso;
        Player.MakePrefab(aviso);
        // Local helper that creates T, applies set before the click and returns the component.
        T Use<T>(System.Action<T> set = null) where T : Component
        {
            var use = Scene.Create<T>();
            set?.Invoke(use);
            Player.Click(use.gameObject);
            return use;
        }
        // set runs inside Use before Use returns, so each lambda sees the current rank. Ranks 1, 2
        // and 3 add 1, 3 and 5 to dna: 100 + 9 = 109.
        for (int rank = 1; rank <= 3; rank++) Use<useDnaItem>(u => u.rank = rank);
        Assert.Equal(100 + 1 + 3 + 5, Int("dna"));
        Use<useFullHeal>();
        Assert.Equal(100f, PlayerPrefs.GetFloat("vida"));
        Use<useGoldenApple>();
        // The golden apple fills fome and alegria to 100 and empties sono.
        Assert.Equal((100f, 100f, 0f), (PlayerPrefs.GetFloat("fome"), PlayerPrefs.GetFloat("alegria"), PlayerPrefs.GetFloat("sono")));
        Use<useScannerEnergy>();
        Assert.Equal(100, Int("scanEnergy"));
        Use<useTrainingManual>();
        Assert.Equal(5, Int("TRpoints"));
        Player.Frame();
        Use<useData>(u => { u.nomeData = "dragonChip"; u.avisoQueUpou = aviso; });
        // dragonChip raises bmGauge by an amount from 2 to 6, so only a range is checked, along
        // with the notice text.
        Assert.InRange(Int("bmGauge"), 52, 56);
        Assert.StartsWith("SUCESS!", GameObject.Find("aviso(Clone)").GetComponent<passaString>().texto);
        Use<useLevelUpItem>(u => u.rank = 2);
        Assert.Equal((100, 10), (Int("level"), Int("TRpoints")));
        // Reaching level 100 is also expected to load scene 2.
        Assert.Equal(2, Application.loadedLevel);

        foreach (string item in new[] { "itemDnaPlus1", "itemDnaPlus2", "itemDnaPlus3", "itemFullHeal", "itemGoldenApple",
                     "itemLevelPlus2", "itemScannerEnergy", "itemTrainingManual", "dragonChip" })
            Assert.Equal(1, Int(item));
    }

    [Fact]
    public void E2_ItemAtZeroIsCoveredAndOpensNoMenu()
    {
        // itemGoldenApple is never given a count here, so the slot sees zero copies.
        Scene.Create("camera", typeof(Camera)).tag = "MainCamera";
        var slot = Scene.Create<itemUsavel>("slotGoldenApple");
        slot.nomeItem = "itemGoldenApple";
        slot.displayName = "Golden Apple";
        slot.numeroAutom = null;
        slot.texto = Scene.Create("texto", typeof(UnityEngine.UI.Text));
        GameObject menu = Scene.Create("menuGoldenApple");
        Player.MakePrefab(menu);
        slot.menuPopUp = menu;
        Player.Frames(2);
        Player.Click(slot.gameObject);
        // With no copies, the click must not clone the menu. The fundoPreto renderer stays on as a
        // cover, and the text is blank.
        Assert.Null(GameObject.Find("menuGoldenApple(Clone)"));
        Assert.True(slot.fundoPreto.GetComponent<SpriteRenderer>().enabled);
        Assert.Equal("", slot.texto.GetComponent<UnityEngine.UI.Text>().text);
    }
}
