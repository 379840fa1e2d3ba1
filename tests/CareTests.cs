using System;
using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CareTests : GameTest
{
    /// <summary>
    /// Writes all five needs for one slot ("" is slot 0); vida defaults to 100 so that only the
    /// death test has to give it.
    /// </summary>
    static void Needs(string slot, float fome, float alegria, float coco, float sono, float vida = 100)
    {
        PlayerPrefs.SetFloat("fome" + slot, fome); PlayerPrefs.SetFloat("alegria" + slot, alegria);
        PlayerPrefs.SetFloat("coco" + slot, coco); PlayerPrefs.SetFloat("sono" + slot, sono);
        PlayerPrefs.SetFloat("vida" + slot, vida);
    }

    static float F(string key) { return PlayerPrefs.GetFloat(key); }

    /// <summary>The pet as level 2 holds it: Comportamento with its Animator, a food prefab whose child animates.</summary>
    static Comportamento Pet()
    {
        // The pet's digimon field is pointed at its own object, because Create has already filled
        // it with a separate blank placeholder.
        GameObject go = Scene.Create("Digimon", typeof(Comportamento), typeof(Animator));
        var pet = go.GetComponent<Comportamento>();
        pet.digimon = go;
        GameObject food = Scene.Create("comida");
        // The animating child is parented after Create, so the food object already holds its
        // placeholders when the child is attached.
        Scene.Create("comidaAnim", typeof(Animator)).transform.parent = food.transform;
        Player.MakePrefab(food);
        pet.comidaPrefab = food;
        return pet;
    }

    /// <summary>The three care buttons (clean, food, play), each knowing the others.</summary>
    static Botoes[] CareButtons()
    {
        var b = new Botoes[3];
        string[] states = { "limpa", "comida", "brincar" };
        for (int i = 0; i < 3; i++) { b[i] = Scene.Create<Botoes>(states[i]); b[i].estadoDaSelecao = states[i]; }
        // Every button gets the same three references, replacing the three blank placeholders that
        // Create gave each one.
        foreach (Botoes x in b) { x.limpabotao = b[0].gameObject; x.comidabotao = b[1].gameObject; x.brincarbotao = b[2].gameObject; }
        return b;
    }

    [Fact]
    public void B1_FeedEachFoodSpendsOneAndChangesNeeds()
    {
        // One of each food, so each can be fed exactly once and a second apple hits an empty
        // stock.
        PlayerPrefs.SetInt("carne", 1); PlayerPrefs.SetInt("maca", 1); PlayerPrefs.SetInt("cafe", 1);
        Needs("", fome: 50, alegria: 50, coco: 0, sono: 90);
        Botoes[] care = CareButtons();
        var foods = new botoesComida[3];
        for (int i = 0; i < 3; i++) foods[i] = Scene.Create<botoesComida>("food" + i);
        foods[0].ehbotaoCarne = true; foods[1].ehbotaoMaca = true; foods[2].ehbotaoCafe = true;
        Comportamento pet = Pet();
        main.dinheiro = 10;
        // The first frame runs start-up: carne is the chosen food, and the food care button is at
        // half alpha until a care button is chosen.
        Player.Frame();
        Assert.Equal("carne", main.comidaEscolhida);
        Assert.Equal(0.5f, care[1].GetComponent<SpriteRenderer>().color.a);

        Player.Click(care[1].gameObject);
        Assert.Equal("comida", main.selecaobotao);
        Player.Click(foods[1].gameObject);
        Assert.Equal("maca", main.comidaEscolhida);
        // Apple trace: fome 50 to 75, alegria 50 to 80, one apple spent; the pet's animator stays
        // off while it eats and is back on within 3.5 s.
        Player.Click(pet.gameObject);
        Assert.Equal(0, Int("maca"));
        Assert.Equal(75, F("fome")); Assert.Equal(80, F("alegria"));
        Assert.False(pet.animator1.enabled);
        Player.Seconds(3.5f);
        Assert.True(pet.animator1.enabled);
        Player.Click(pet.gameObject);                       // no apples left: nothing
        Assert.Equal(75, F("fome"));

        // Coffee trace: fome 75 to 60, coco 0 to 40, sono 90 to 10.
        Player.Click(foods[2].gameObject);
        Player.Click(pet.gameObject);
        Assert.Equal(0, Int("cafe"));
        Assert.Equal(60, F("fome")); Assert.Equal(40, F("coco")); Assert.Equal(10, F("sono"));
        Player.Click(foods[0].gameObject);
        Player.Click(pet.gameObject);                       // still eating the coffee: nothing
        Assert.Equal(1, Int("carne"));
        Player.Seconds(3.5f);
        // Once 3.5 s have passed the meat is eaten: fome 60 to 100, coco 40 to 70.
        Player.Click(pet.gameObject);
        Assert.Equal(0, Int("carne"));
        Assert.Equal(100, F("fome")); Assert.Equal(70, F("coco"));

        // Clicking the chosen care button again clears the choice to "nada".
        Player.Click(care[1].gameObject);
        Assert.Equal("nada", main.selecaobotao);
    }

    [Fact]
    public void B2_PlayWithTheBallRaisesJoyAndSleepOfTheSlot()
    {
        main.digimonNum = 2;
        Needs("2", fome: 50, alegria: 50, coco: 0, sono: 10);
        // Both slots start equal so that the asserts can tell which slot's keys change: with
        // digimonNum 2, alegria2 moves and alegria stays at 50.
        Needs("", fome: 50, alegria: 50, coco: 0, sono: 10);
        Botoes[] care = CareButtons();
        Comportamento pet = Pet();
        Player.Click(care[2].gameObject);
        Assert.Equal("brincar", main.selecaobotao);
        // While play is chosen, the clean button shows its spriteBotao1.
        Assert.Equal(care[0].spriteBotao1, care[0].GetComponent<SpriteRenderer>().sprite);
        Player.Click(pet.gameObject);
        // The ball is looked up by the prefab's name plus "(Clone)".
        Assert.NotNull(GameObject.Find(pet.bolaPrefab.name + "(Clone)"));
        Player.Seconds(1.9f);
        Assert.Equal(50, F("alegria2"));
        // The play effect lands between 1.9 s and 2.0 s: alegria2 50 to 70, sono2 10 to 13, and
        // podeBrincar is true again.
        Player.Seconds(0.1f);
        Assert.Equal(70, F("alegria2")); Assert.Equal(13, F("sono2"));
        Assert.Equal(50, F("alegria"));
        Assert.True(pet.podeBrincar);
    }

    [Fact]
    public void B3_PoopAt100ThenCleaningToolRemovesItAndDirtDrainsJoy()
    {
        Level(2);
        Needs("1", fome: 50, alegria: 50, coco: 100, sono: 0);
        main.digimonNum = 1;
        Botoes[] care = CareButtons();
        Comportamento pet = Pet();
        // The pet is at (2,-1,0); the poop made at coco1 = 100 appears at (2,-1,1), the same x and
        // y with z one higher, and coco1 is reset to 0.
        pet.transform.position = new Vector3(2, -1, 0);
        GameObject poop = Scene.Create("coco", typeof(sujeira));
        poop.tag = "sujeira";
        // This child with clicaDestroy is the part the player clicks; it is taken back later as
        // GetChild(0) of the clone.
        Scene.Create("cocoClick", typeof(clicaDestroy)).transform.parent = poop.transform;
        Player.MakePrefab(poop);
        var maker = Scene.Create<fazCoco>();
        maker.coco = poop; maker.Digimon = pet.gameObject;
        var circle = Scene.Create<cyberCircleLimpeza>();
        var warning = Scene.Create<setaSujeiraBaixandoMood>();
        Player.Frames(2);
        GameObject made = GameObject.Find("coco(Clone)");
        Assert.NotNull(made);
        Assert.Equal(new Vector3(2, -1, 1), made.transform.position);
        Assert.Equal(0, F("coco1"));
        // Exactly one object carries the "sujeira" tag after two frames, although the prefab was
        // also given that tag.
        Assert.Single(GameObject.FindGameObjectsWithTag("sujeira"));
        Assert.False(circle.GetComponent<SpriteRenderer>().enabled);

        Player.Seconds(4);                                   // the dirt drains joy after 3 s
        // Four seconds take alegria1 from 50 to somewhere between 49.4 and 49.7.
        Assert.InRange(F("alegria1"), 49.4f, 49.7f);
        Player.Seconds(2.1f);
        // By 6.1 s the mood warning arrow is shown.
        Assert.True(warning.GetComponent<SpriteRenderer>().enabled);

        GameObject click = made.transform.GetChild(0).gameObject;
        Player.Click(click);                                 // no tool chosen: nothing
        Player.Seconds(0.6f);
        Assert.NotNull(GameObject.Find("coco(Clone)"));
        // The dirt count is saved so that the later check can show that cleaning removed exactly
        // one.
        int dirt = main.sujeira;
        Player.Click(care[0].gameObject);
        Player.Frame();
        // After the clean tool is chosen, the cleaning circle shows from the next frame.
        Assert.True(circle.GetComponent<SpriteRenderer>().enabled);
        Player.Click(click);
        // With the tool chosen, the clicked poop is gone within 0.6 s and main.sujeira drops by
        // one.
        Player.Seconds(0.6f);
        Assert.Null(GameObject.Find("coco(Clone)"));
        Assert.Equal(dirt - 1, main.sujeira);
        Player.Frame();
        Assert.False(warning.GetComponent<SpriteRenderer>().enabled);
    }

    static string Ago(double minutes) { return DateTime.Now.AddMinutes(-minutes).ToString(); }

    /// <summary>A countdown digit of the pens screen (contagemSono on a numeroAutomatico) tied to a pen.</summary>
    static numeroAutomatico SleepDigit(GameObject pen, bool minuto)
    {
        // A countdown needs contagemSono and numeroAutomatico on one object, plus five digit
        // objects and ten digit sprites named n0 to n9.
        GameObject go = Scene.Create(minuto ? "min" : "seg", typeof(contagemSono), typeof(numeroAutomatico));
        var digit = go.GetComponent<numeroAutomatico>();
        digit.objetos = new GameObject[5];
        for (int i = 0; i < 5; i++) digit.objetos[i] = Scene.Create("d" + i);
        digit.vetor = new Sprite[10];
        for (int i = 0; i < 10; i++) digit.vetor[i] = new Sprite { name = "n" + i };
        var count = go.GetComponent<contagemSono>();
        count.habitat = pen; count.minuto = minuto; count.segundo = !minuto;
        // Exactly one of the three pen flags is true, taken from whichever pen component the given
        // pen carries.
        count.hab0 = pen.GetComponent<Habitat0>() != null; count.hab1 = pen.GetComponent<Habitat1>() != null; count.hab2 = pen.GetComponent<Habitat2>() != null;
        return digit;
    }

    [Fact]
    public void B4_SleepButtonPutsEachSlotToBedAndItsPenWakesItAfter20Minutes()
    {
        // Both eggs were laid two hours back, more than the hour a hatch takes in B8, and pens 1
        // and 2 are marked occupied.
        PlayerPrefs.SetString("habitat1ovoTempo", Ago(120));
        PlayerPrefs.SetString("habitat2ovoTempo", Ago(120));
        PlayerPrefs.SetInt("habitat1Ocupado", 1); PlayerPrefs.SetInt("habitat2Ocupado", 1);
        Type[] pens = { typeof(Habitat0), typeof(Habitat1), typeof(Habitat2) };
        for (int slot = 0; slot < 3; slot++)
        {
            // The slot's key suffix: "" for slot 0, else the slot number.
            string n = slot == 0 ? "" : slot.ToString();
            main.digimonNum = slot;
            Level(2);
            PlayerPrefs.SetFloat("sono" + n, 5);
            var botao = Scene.Create<SleepBotao>();
            Player.Click(botao.gameObject);                  // not sleepy enough: nothing
            Assert.Equal(2, Application.loadedLevel);
            PlayerPrefs.SetFloat("sono" + n, 60);
            Player.Click(botao.gameObject);
            // At sono 60 the button sends the pet to the pens screen, level 44, and sets that
            // pen's dormindo flag.
            Assert.Equal(44, Application.loadedLevel);
            Assert.Equal(1, Int("habitat" + slot + "dormindo"));

            GameObject pen = Scene.Create("pen" + slot, pens[slot]);
            var zzz = Scene.Create<someSeAcordado>();
            zzz.Hab0 = slot == 0; zzz.Hab1 = slot == 1; zzz.Hab2 = slot == 2;
            numeroAutomatico minutes = SleepDigit(pen, true);
            Player.Frames(2);
            // Nineteen is what the minute digit of a 20-minute sleep shows a few seconds after it
            // starts.
            Assert.Equal(19, minutes.numero);
            Assert.Equal(1, Int("habitat" + slot + "dormindo"));
            // The comparison uses the Object == operator, so a destroyed zzz would count as null;
            // while the pet sleeps it is still there.
            Assert.True(zzz != null);
            Player.Click(pen);                               // asleep: the home does not open
            Assert.Equal(44, Application.loadedLevel);

            // twenty-one minutes later the pens screen opens again
            PlayerPrefs.SetString("habitat" + slot + "inicioSono", Ago(21));
            // Both the stored start text and Habitat1's static start time are moved back 21
            // minutes, past the 20-minute sleep.
            Habitat1.inicioSono = DateTime.Parse(Ago(21));
            Level(44);
            pen = Scene.Create("pen" + slot, pens[slot]);
            zzz = Scene.Create<someSeAcordado>();
            zzz.Hab0 = slot == 0; zzz.Hab1 = slot == 1; zzz.Hab2 = slot == 2;
            SleepDigit(pen, true);
            Player.Frames(2);
            // On waking: dormindo goes to 0, acordou to 1, the slot's sono to 0, and the zzz
            // object is destroyed.
            Assert.Equal(0, Int("habitat" + slot + "dormindo"));
            Assert.Equal(1, Int("habitat" + slot + "acordou"));
            Assert.Equal(0, F("sono" + n));
            Assert.True(zzz == null);
        }
        Assert.Contains("Acordou", Player.Logs);
        var leftover = Scene.Create<ZZZacabar>();
        Player.Frame();
        // On level 44 a ZZZacabar survives a frame; on level 2 none is left after one frame.
        Assert.False(leftover == null);
        Level(2);
        Scene.Create<ZZZacabar>();
        Player.Frame();
        // GetComponent skips destroyed components, so this check passes whether the object was
        // removed or only its ZZZacabar was destroyed.
        Assert.Empty(Player.Objects.FindAll(o => o.GetComponent<ZZZacabar>() != null));
    }

    [Fact]
    public void B5_MoodBubblesAndBarFollowNeedsAndAHappyPetGivesAGift()
    {
        main.digimonNum = 1;
        // fome 30 and alegria 20 give the mood "mal" and set ganhaPresente to 1 on the first
        // frame.
        Needs("1", fome: 30, alegria: 20, coco: 0, sono: 0);
        Comportamento pet = Pet();
        GameObject icon = Scene.Create("icone", typeof(iconePresente));
        icon.GetComponent<iconePresente>().imagens = new[] { new Sprite(), new Sprite(), new Sprite(), new Sprite() };
        Player.MakePrefab(icon);
        var gift = Scene.Create<presenteFeliz>("presente");
        gift.presenteSai = icon;
        Player.MakePrefab(gift.gameObject);
        pet.presentePrefab = gift.gameObject;
        var mood = Scene.Create<Mood>();
        var balao = Scene.Create<BalaoNecessidade>();
        balao.digimon = pet.gameObject;
        var bar = Scene.Create("barra", typeof(barraComportamentoNova), typeof(Slider)).GetComponent<barraComportamentoNova>();
        bar.fome = true;
        // Without this line the Slider's default maxValue of 1 would clamp fome 30 down to 1.
        bar.GetComponent<Slider>().maxValue = 100;
        Player.Frame();
        Assert.Equal("mal", Comportamento.mood);
        Assert.Equal(mood.mal, mood.GetComponent<SpriteRenderer>().sprite);
        Assert.Equal(1, Int("ganhaPresente"));
        Assert.Equal(30, bar.GetComponent<Slider>().value);
        Assert.True(balao.ComFome && balao.SemAlegria && !balao.ComSono);
        Player.Seconds(4);                                   // fome, sujeira, then the joy bubble
        // At 4 s the joy bubble shows; 2 s later it is the hunger bubble.
        Assert.Equal(balao.BalaoAlegria, balao.GetComponent<SpriteRenderer>().sprite);
        Assert.True(balao.GetComponent<SpriteRenderer>().enabled);
        Player.Seconds(2);
        Assert.Equal(balao.BalaoFome, balao.GetComponent<SpriteRenderer>().sprite);

        PlayerPrefs.SetFloat("sono1", 96);
        Needs("1", fome: 100, alegria: 90, coco: 0, sono: 96);
        Player.Frame();
        // sono 96 alone gives "pessimo" even with the other needs good; setting sono to 0 gives
        // "otimo" and resets ganhaPresente to 0.
        Assert.Equal("pessimo", Comportamento.mood);
        PlayerPrefs.SetFloat("sono1", 0);
        Player.Frame();
        Assert.Equal("otimo", Comportamento.mood);
        Assert.Equal(0, Int("ganhaPresente"));
        Player.Seconds(4.9f);
        Assert.Null(GameObject.Find("presente(Clone)"));
        // The gift appears between 4.9 s and 5.1 s, at the pet's position, and 10 more seconds
        // still leave exactly one.
        Player.Seconds(0.2f);
        GameObject present = GameObject.Find("presente(Clone)");
        Assert.NotNull(present);
        Assert.Equal(pet.transform.position, present.transform.position);
        Player.Seconds(10);
        Assert.Single(Player.Objects.FindAll(o => o.name == "presente(Clone)"));

        PlayerPrefs.SetInt("dinheiro", 100);
        Player.Click(present);
        Assert.True(present == null);
        string tipo = GameObject.Find("icone(Clone)").GetComponent<iconePresente>().tipo;
        // The icon's tipo is chosen when the gift opens: "gold" adds 50 (100 to 150), any other
        // tipo adds one of that item.
        if (tipo == "gold") Assert.Equal(150, Int("dinheiro"));
        else Assert.Equal(1, Int(tipo));
    }

    [Fact]
    public void B5_BonusPrizeIsTakenOnceAndItemGiftsCreditOnStart()
    {
        PlayerPrefs.SetInt("carne", 2);
        var prize = Scene.Create<pegaBonusPrize>();
        prize.item = "carne"; prize.quantidade = 3;
        var item = Scene.Create<ganhaItem>();
        item.vaiGanharItemQuandoStartar = true; item.nome = "bit";
        var shown = Scene.Create<ganhaItem>("mostra");
        shown.nome = "bit";
        Player.Frame();
        // At start, the gift with the start flag credits one bit; the shown gift without the flag
        // credits nothing.
        Assert.Equal(1, Int("bit"));
        Player.Click(shown.gameObject);
        Player.Click(prize.gameObject);
        Player.Click(prize.gameObject);
        // carne goes from 2 to 5 (2 + 3) after two clicks, so the prize is taken once; level 2
        // loads a second later.
        Assert.Equal(5, Int("carne"));
        Assert.Equal(0, Application.loadedLevel);
        Player.Seconds(1);
        Assert.Equal(2, Application.loadedLevel);

        item = Scene.Create<ganhaItem>();
        item.vaiGanharItemQuandoStartar = true; item.nome = "maca"; item.quantidade = 2;
        Player.Frame();
        // The start-up gift credits its quantidade of 2; clicking it afterwards loads no other
        // level.
        Assert.Equal(2, Int("maca"));
        Player.Click(item.gameObject);
        Assert.Equal(2, Application.loadedLevel);
    }

    [Fact]
    public void B6_PetWithNoLifeDiesAndAPenSlotIsClearedAfterwards()
    {
        Needs("", 50, 50, 0, 0, vida: 50);
        Needs("2", 50, 50, 0, 0, vida: 1);
        main.digimonNum = 0;
        Pet();
        Player.Seconds(3);
        // Slot 0 at vida 50 is still alive after 3 s.
        Assert.Equal(0, Application.loadedLevel);            // alive

        main.digimonNum = 2;
        Level(2);
        Pet();
        Player.Seconds(1.9f);
        Assert.Equal(2, Application.loadedLevel);
        Player.Seconds(0.2f);
        // Slot 2 at vida 1 dies between 1.9 s and 2.1 s: level 46 loads, vida2 is set to 10, and
        // slot 0's vida stays 50.
        Assert.Equal(46, Application.loadedLevel);
        Assert.Equal(10, F("vida2"));
        Assert.Equal(50, F("vida"));

        PlayerPrefs.SetInt("habitat2Ocupado", 1); PlayerPrefs.SetInt("habitat2saiuMiner", 1);
        PlayerPrefs.SetString("nome2", "Koromon");
        Scene.Create<eventoFimdaMorte>().tempo = 3;
        Player.Seconds(2.9f);
        Assert.Equal(1, Int("habitat2Ocupado"));
        Player.Seconds(0.2f);
        // With tempo 3 the pen is cleared between 2.9 s and 3.1 s: occupied and saiuMiner go to 0,
        // the name to "nada", and level 44 loads.
        Assert.Equal(0, Int("habitat2Ocupado"));
        Assert.Equal(0, Int("habitat2saiuMiner"));
        Assert.Equal("nada", PlayerPrefs.GetString("nome2"));
        Assert.Equal(44, Application.loadedLevel);

        main.digimonNum = 0;
        Scene.Create<eventoFimdaMorte>().tempo = 1;
        Player.Seconds(1.1f);
        // For slot 0 the same event, with tempo 1, loads level 1 instead.
        Assert.Equal(1, Application.loadedLevel);

        Pet();
        Player.Seconds(2.1f);
        Assert.Equal(1, Application.loadedLevel);            // alive at the first check
        PlayerPrefs.SetFloat("vida", 1);
        Player.Seconds(2);
        Assert.Equal(46, Application.loadedLevel);           // the check goes on every 2 s
    }

    /// <summary>
    /// The digimon object carries SpriteAnimation so that an evolution can set its sprite1.
    /// </summary>
    static Digivice Device()
    {
        var device = Scene.Create<Digivice>();
        device.digimon = Scene.Create("Digimon", typeof(SpriteAnimation));
        return device;
    }

    [Fact]
    public void B7_BebeAtLevel3EvolvesOnceAndOneBelowStays()
    {
        Level(2);
        PlayerPrefs.SetString("nome", "Botamon"); PlayerPrefs.SetString("estagio", "bebe");
        PlayerPrefs.SetInt("level", 3); PlayerPrefs.SetInt("TRpoints", 2); PlayerPrefs.SetString("atributo", "fogo");
        Digivice device = Device();
        Player.Frame();
        Assert.True(device.GetComponent<SpriteRenderer>().enabled);
        Player.Click(device.gameObject);
        Assert.Equal("Koromon", PlayerPrefs.GetString("nome"));
        Assert.Equal("treinamento", PlayerPrefs.GetString("estagio"));
        // Botamon at level 3 evolves to the Koromon training stage: TRpoints 2 to 7, the Koromon
        // unlock flag set to 1, and the attribute kept.
        Assert.Equal(7, Int("TRpoints"));
        Assert.Equal(1, Int("Koromon"));
        Assert.Equal("fogo", PlayerPrefs.GetString("atributo"));
        Assert.Contains(device.digimon.GetComponent<SpriteAnimation>().sprite1, new[] { device.Koromon1, device.Koromon2 });
        Assert.NotNull(GameObject.Find(device.explosao.name + "(Clone)"));
        Player.Frame();
        Assert.False(device.GetComponent<SpriteRenderer>().enabled);   // Koromon needs level 10
        Player.Seconds(2.5f);
        Assert.True(device == null);                                     // level 2 reloaded

        var chart = Scene.Create<mostrarLinhaEvolutiva>();
        chart.koromon = true;
        var locked = Scene.Create<mostrarLinhaEvolutiva>("locked");
        locked.tsunomon = true;
        main.digimonNum = 1;
        PlayerPrefs.SetString("nome1", "Gabumonbebe"); PlayerPrefs.SetString("estagio1", "bebe");
        PlayerPrefs.SetInt("level1", 2); PlayerPrefs.SetInt("TRpoints1", 2);
        device = Device();
        Player.Frame();
        // Koromon was unlocked above, so its chart entry is not black; Tsunomon's is
        // Color(0,0,0,255), compared field by field with alpha exactly 255.
        Assert.NotEqual(new Color(0, 0, 0, 255), chart.GetComponent<SpriteRenderer>().color);
        Assert.Equal(new Color(0, 0, 0, 255), locked.GetComponent<SpriteRenderer>().color);
        Assert.False(device.GetComponent<SpriteRenderer>().enabled);
        Player.Click(device.gameObject);
        Assert.Equal("Gabumonbebe", PlayerPrefs.GetString("nome1"));
        // Gabumonbebe at level 2, one below 3: the device stays hidden and a click changes neither
        // the name nor the points.
        Assert.Equal(2, Int("TRpoints1"));

        Level(2);
        main.digimonNum = 2;
        Comportamento.mood = "otimo";
        PlayerPrefs.SetString("nome2", "Yuramon"); PlayerPrefs.SetString("estagio2", "bebe"); PlayerPrefs.SetInt("level2", 3);
        device = Device();
        Scene.Create<ControlaEvolução>().digivice = device.gameObject;
        Scene.Create<BrilhoEvolução>("brilhoEvo");
        Player.Seconds(1.1f);
        // With mood "otimo" the evolution starts by itself: the glow is gone by 1.1 s, and the
        // name changes between 4.9 s and 5.1 s.
        Assert.Null(GameObject.Find("brilhoEvo"));
        Player.Seconds(3.8f);
        Assert.Equal("Yuramon", PlayerPrefs.GetString("nome2"));
        Player.Seconds(0.2f);
        Assert.Equal("Tanemon", PlayerPrefs.GetString("nome2"));
        // TRpoints2 was never set, so it reads 0 and ends at 5.
        Assert.Equal(5, Int("TRpoints2"));
    }

    /// <summary>The pens screen (level 44): mainPen, the three pens and a camera.</summary>
    static (GameObject cam, Habitat0 h0, Habitat1 h1, Habitat2 h2, mainPen pens) PensScreen(bool withPen1 = true)
    {
        GameObject cam = Scene.Create("camera", typeof(Camera));
        var h0 = Scene.Create<Habitat0>();
        var h1 = withPen1 ? Scene.Create<Habitat1>() : null;
        var h2 = Scene.Create<Habitat2>();
        if (h1 != null) h1.Camera = cam;
        h2.Camera = cam;
        var pens = Scene.Create<mainPen>();
        if (h1 != null) pens.habitat1 = h1.gameObject;
        pens.habitat2 = h2.gameObject;
        return (cam, h0, h1, h2, pens);
    }

    [Fact]
    public void B8_EmptyPensTakeAnOwnedEggThatHatchesInAnHourAndOpensItsHome()
    {
        Player.Click(Scene.Create("newGame", typeof(newGame)));
        Player.Seconds(0.5f);
        Level(44);
        var s = PensScreen(withPen1: false);                // a fresh game: no egg or sleep times stored
        var yellow = Scene.Create<novoOvoYellow>();
        yellow.Camera = s.cam;
        Player.Frame();
        Assert.False(s.h2.digimon.GetComponent<SpriteRenderer>().enabled);
        Player.Click(s.h2.gameObject);
        // Clicking the empty pen 2 moves the camera to y = -17.5 and chooses pen 2.
        Assert.Equal(-17.5f, s.cam.transform.position.y);
        Assert.Equal(2, mainPen.habitatEscolhido);
        Player.Click(yellow.gameObject);                     // no yellow egg owned: nothing
        Assert.Equal("nada", PlayerPrefs.GetString("nome2"));
        PlayerPrefs.SetInt("ovoYellow", 1);
        Player.Click(yellow.gameObject);
        // The owned yellow egg gives Botamon in the baby stage with hp 10 and spends the egg; the
        // pen choice goes back to 0 and the camera to y = 0.
        Assert.Equal("Botamon", PlayerPrefs.GetString("nome2"));
        Assert.Equal("bebe", PlayerPrefs.GetString("estagio2"));
        Assert.Equal(10, Int("hp2"));
        Assert.Equal(0, Int("ovoYellow"));
        Assert.Equal(0, mainPen.habitatEscolhido);
        Assert.Equal(0, s.cam.transform.position.y);
        Player.Frame();
        Assert.True(s.h2.ovo.GetComponent<SpriteRenderer>().enabled);
        Assert.Equal(s.h2.yellow, s.h2.ovo.GetComponent<SpriteRenderer>().sprite);
        // The pen shows the yellow egg with 3595 to 3600 s left, within 5 s of a full hour.
        Assert.InRange(s.h2.tempoRestanteChocar, 3595, 3600);
        Player.Click(s.h2.gameObject);                       // still an egg: the home does not open
        Assert.Equal(44, Application.loadedLevel);
        Assert.Equal(0, main.digimonNum);

        // pen 1 is empty again after its last pet died; its egg was laid an hour ago
        PlayerPrefs.SetString("habitat1ovoTempo", DateTime.Now.AddMinutes(-70).ToString());
        PlayerPrefs.SetInt("ovoRed", 2);
        PlayerPrefs.SetInt("habitat1", 1);
        PlayerPrefs.SetString("habitat2ovoTempo", DateTime.Now.AddMinutes(-61).ToString());
        Level(44);
        s = PensScreen();
        var red = Scene.Create<novoOvoRed>();
        red.Camera = s.cam;
        var count = Scene.Create("count", typeof(contagemChocaOvo), typeof(numeroAutomatico));
        count.GetComponent<numeroAutomatico>().objetos = new GameObject[5];
        for (int i = 0; i < 5; i++) count.GetComponent<numeroAutomatico>().objetos[i] = Scene.Create("d" + i);
        count.GetComponent<numeroAutomatico>().vetor = new Sprite[10];
        for (int i = 0; i < 10; i++) count.GetComponent<numeroAutomatico>().vetor[i] = new Sprite();
        var c = count.GetComponent<contagemChocaOvo>();
        // Pen 2's hatch countdown is built like SleepDigit, with its minute digit tied to pen 2.
        c.hab2 = true; c.minuto = true; c.habitat = s.h2.gameObject;
        Player.Frame();                                      // pen 2's hour is over: it hatches
        Assert.Equal(0, Int("habitat2ovoChocando"));
        Assert.True(s.h1 == null);                           // level 44 reloaded

        s = PensScreen();
        red = Scene.Create<novoOvoRed>();
        red.Camera = s.cam;
        Player.Frame();
        Assert.Equal(15, s.h2.transform.position.y);         // mainPen: the "habitat1" flag raises pen 2
        // After the hatch, pen 2 shows its pet.
        Assert.True(s.h2.digimon.GetComponent<SpriteRenderer>().enabled);
        Player.Click(s.h1.gameObject);
        Assert.Equal(1, mainPen.habitatEscolhido);
        Player.Click(red.gameObject);
        Assert.Equal("Gabumonbebe", PlayerPrefs.GetString("nome1"));
        // Pen 1 takes a red egg: Gabumonbebe, ovoRed 2 to 1, and pen 2 keeps Botamon.
        Assert.Equal(1, Int("ovoRed"));
        Assert.Equal("Botamon", PlayerPrefs.GetString("nome2"));
        Player.Frame();
        Assert.Equal(s.h1.red, s.h1.ovo.GetComponent<SpriteRenderer>().sprite);

        Player.Click(s.h2.gameObject);
        Assert.Equal(2, main.digimonNum);
        Assert.Equal(10, main.hp);
        // The hatched pen 2 opens its home: slot 2, hp 10, level 2; pen 0 opens the same way.
        Assert.Equal(2, Application.loadedLevel);
        Level(44);
        s = PensScreen();
        Player.Click(s.h0.gameObject);
        Assert.Equal(0, main.digimonNum);
        Assert.Equal(2, Application.loadedLevel);
    }

    [Fact]
    public void B9_TrainingPointsBuyStatsUpToTheCap()
    {
        main.digimonNum = 1;
        PlayerPrefs.SetInt("TRpoints1", 3);
        PlayerPrefs.SetInt("hp1", 10); PlayerPrefs.SetInt("stamina1", 5); PlayerPrefs.SetInt("power1", 199);
        // Points, hp, stamina and power are stored before main.Load runs; power 199 is the cap
        // this test checks.
        main.Load();
        var hp = Scene.Create<compraPontoAtributo>("hp"); hp.hp = true;
        var sp = Scene.Create<compraPontoAtributo>("sp"); sp.sp = true;
        var at = Scene.Create<compraPontoAtributo>("at"); at.at = true;
        Player.Frame();
        // Full alpha while points are left; it drops to 0.2 once they reach 0.
        Assert.Equal(1, hp.GetComponent<SpriteRenderer>().color.a);
        Player.Click(hp.gameObject);
        Player.Click(sp.gameObject);
        // Trace: hp 10 to 11 and stamina 5 to 6 spend two of the three points, leaving 1.
        Assert.Equal(11, Int("hp1")); Assert.Equal(6, Int("stamina1"));
        Assert.Equal(1, Int("TRpoints1"));
        Player.Click(at.gameObject);                         // power is at the cap: no point spent
        Assert.Equal(199, Int("power1"));
        Assert.Equal(1, Int("TRpoints1"));
        Player.Click(hp.gameObject);
        Assert.Equal(12, Int("hp1"));
        // The last point takes hp from 11 to 12.
        Assert.Equal(0, Int("TRpoints1"));
        Assert.Equal(0.2f, hp.GetComponent<SpriteRenderer>().color.a);
        Player.Click(hp.gameObject);                         // no points left
        Assert.Equal(12, Int("hp1"));

        main.Save();                                         // e.g. going to a stage keeps the bought points
        Assert.Equal(12, Int("hp1")); Assert.Equal(6, Int("stamina1"));
    }
}
