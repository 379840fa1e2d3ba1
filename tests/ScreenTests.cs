/*
 * Tests screen-level game scripts through the StandIn harness. Each xunit test builds objects with
 * Scene.Create, drives them with Player.Frame, Player.Click and Player.Seconds, and asserts on
 * transforms, camera enabled flags, PlayerPrefs values, Application.loadedLevel, requested URLs
 * and ads. The unqualified helpers Int, Count and Level are not declared in this class. Several
 * scripts keep static state (main.podeMostrar, main.matouDigigold, navegacao.posicao,
 * mainCity.selecao, Tempo.tempoCorrido), so tests set or read it directly and place setup before
 * the first Frame.
 */
using System;
using StandIn;
using UnityEngine;
using Xunit;

public class ScreenTests : GameTest
{
    /// <summary>
    /// Creates a named object with a Camera and returns that component. Tests hand its gameObject
    /// to the scripts under test and then check the component's enabled flag.
    /// </summary>
    static Camera Cam(string name) { return Scene.Create(name, typeof(Camera)).GetComponent<Camera>(); }

    // ---- B10 medicine, stats and menu screens ----

    [Fact]
    public void B10_MedicineOpensLevel15AndStatsButtonSwapsCameras()
    {
        PlayerPrefs.SetInt("Som", 1);
        var medicina = Scene.Create("medicina", typeof(entraMedicina));
        Camera main1 = Cam("camera1"), stats = Cam("cameraStats");
        var troca = Scene.Create<trocarTelaStats>();
        troca.camera1 = main1.gameObject;
        troca.cameraStats = stats.gameObject;
        // One frame lets the scripts initialise before checking that the stats camera starts
        // disabled.
        Player.Frame();
        Assert.False(stats.enabled);
        Player.Click(troca.gameObject);
        Assert.True(stats.enabled);
        Assert.False(main1.enabled);
        // A second click on the same button must swap back, which shows the swap toggles both
        // ways.
        Player.Click(troca.gameObject);
        Assert.False(stats.enabled);
        Assert.True(main1.enabled);

        // Clicking the medicine object is expected to load level 15.
        Player.Click(medicina);
        Assert.Equal(15, Application.loadedLevel);
    }

    [Fact]
    public void B10_StatusPanelsSwapBothWaysAndAClickWithinHalfASecondIsIgnored()
    {
        var ui = Scene.Create<AlternaStatusUI>();
        // UI and UI2 are read back from the created component, so the panels are whatever the
        // script holds after creation.
        GameObject a = ui.UI, b = ui.UI2;
        Player.Frame();
        // Panel b starts hidden, with x scale 0.
        Assert.Equal(0, b.transform.localScale.x);
        Player.Click(ui.gameObject);
        Assert.NotNull(Player.Playing(ui.audio));
        // The first click plays the sound and presses the button down to 0.8 scale.
        Assert.Equal(0.8f, ui.transform.localScale.x);
        // This second click comes straight after the first, inside the half-second window. It must
        // be ignored, or the panels would swap back and a would stay visible.
        Player.Click(ui.gameObject);
        Player.Seconds(1);
        Assert.Equal(1, ui.transform.localScale.x);
        Assert.Equal(0, a.transform.localScale.x);
        Assert.Equal(1.458f, b.transform.localScale.x);

        Player.Click(ui.gameObject);
        Player.Seconds(1);
        // A click after the window swaps back: a returns to 1.458 and b collapses to 0.
        Assert.Equal(1.458f, a.transform.localScale.x);
        Assert.Equal(0, b.transform.localScale.x);

        ui.velocidade = 0.05f;                                // a swap of about 2 s: clicks at 0.6 s and 1.2 s start none
        Player.Click(ui.gameObject);
        Player.Seconds(0.6f);
        Player.Click(ui.gameObject);
        Player.Seconds(0.6f);
        Player.Click(ui.gameObject);
        // The run starts with a shown. Only the first click counts, so after 5 s b is shown and a
        // hidden. If either later click had started a swap, the panels would end the other way
        // round.
        Player.Seconds(5);
        Assert.Equal(0, a.transform.localScale.x);
        Assert.Equal(1.458f, b.transform.localScale.x);
    }

    [Fact]
    public void B10_NavigationArrowsPageTheCameraOneScreenAndHideAtTheEnds()
    {
        var nav = Scene.Create<navegacao>();
        // navegacao.posicao is static, so the asserts read it on the class rather than on nav.
        nav.quantidadeDeTelas = 3;
        var left = Scene.Create<controlaNavegacao>("esquerda");
        left.ehesquerda = true;
        var right = Scene.Create<controlaNavegacao>("direita");
        Player.Frame();
        // With posicao 1 the camera sits at x 70. Each page is 30 units further: x = 70 + 30 *
        // (posicao - 1), giving 100 for page 2 and 130 for page 3.
        Assert.Equal(70, nav.cam.transform.position.x);
        Assert.False(left.GetComponent<SpriteRenderer>().enabled);
        // The left arrow is hidden on the first page, and clicking it leaves posicao at 1.
        Player.Click(left.gameObject);
        Assert.Equal(1, navegacao.posicao);

        Player.Click(right.gameObject);
        Player.Click(right.gameObject); // mid-slide: ignored
        Player.Seconds(1.5f);
        Assert.Equal(2, navegacao.posicao);
        Assert.Equal(100, nav.cam.transform.position.x, 0.01f);
        Assert.True(left.GetComponent<SpriteRenderer>().enabled);

        Player.Click(right.gameObject);
        Player.Seconds(1.5f);
        Assert.Equal(130, nav.cam.transform.position.x, 0.01f);
        Assert.False(right.GetComponent<SpriteRenderer>().enabled);
        // On the last page the right arrow is hidden, and a click keeps posicao at 3.
        Player.Click(right.gameObject);
        Assert.Equal(3, navegacao.posicao);

        Player.Click(left.gameObject);
        Player.Seconds(1.5f);
        Assert.Equal(100, nav.cam.transform.position.x, 0.01f);
    }

    [Fact]
    public void B10_MainMenuAndStageMenuOpenAndClose()
    {
        var menu = Scene.Create<animacaoMenuPrincipal>();
        var stage = Scene.Create<menuFlutuanteDigiStage>();
        Player.Frame();
        // Closed positions: button b1 at y 15 and the stage menu at x 8.8.
        Assert.Equal(15, menu.b1.transform.position.y);
        Assert.Equal(8.8f, stage.menu.transform.position.x);
        Player.Click(menu.gameObject);
        Player.Click(stage.gameObject);
        Player.Seconds(1);
        Assert.Equal(0, menu.b1.transform.position.y);
        Assert.NotNull(Player.Playing(menu.audio));
        // Ranges rather than exact values allow for an eased slide that is not fully settled after
        // one second.
        Assert.InRange(stage.menu.transform.position.x, 6.3f, 6.42f);
        Assert.InRange(stage.menu.transform.position.y, 2.28f, 2.39f);
        Assert.InRange(stage.menu.transform.localScale.x, 1f, 1.05f);

        Player.Click(menu.gameObject);
        Player.Click(stage.gameObject);
        Player.Seconds(1);
        // A second click on each menu returns it to its closed position, with the stage menu
        // shrunk to about 0.25 to 0.3 on y.
        Assert.Equal(15, menu.b1.transform.position.y);
        Assert.InRange(stage.menu.transform.position.x, 8.8f, 8.9f);
        Assert.InRange(stage.menu.transform.localScale.y, 0.25f, 0.3f);
    }

    // ---- F2 links ----

    [Fact]
    public void F2_EachLinkButtonOpensItsUrl()
    {
        // Each link is clicked once in array order, so the index in Player.Urls matches the
        // position of the type in the array.
        foreach (Type t in new[] { typeof(facebookPage), typeof(twitterButtom), typeof(abrirSite), typeof(clicaVersaoFull) })
            Player.Click(Scene.Create(t.Name, t));
        Assert.Equal(4, Player.Urls.Count);
        Assert.Contains("facebook.com", Player.Urls[0]);
        Assert.Contains("twitter.com", Player.Urls[1]);
        Assert.Contains("store/apps/details?id=", Player.Urls[2]);
        Assert.Contains("store/apps/details?id=", Player.Urls[3]);
        // The two store links must point to different app ids.
        Assert.NotEqual(Player.Urls[2], Player.Urls[3]);
    }

    // ---- F3 DigiGold and ads ----

    [Fact]
    public void F3_BannerAfter30sOpensTheAdScreenWhichAsksForAnAdAndPaysNothing()
    {
        PlayerPrefs.SetInt("Som", 1);
        // Setting dinheiro to 50 lets the last assert show the ad screen leaves the balance
        // unchanged.
        PlayerPrefs.SetInt("dinheiro", 50);
        Scene.Create<main>();
        // Just over 30 seconds of main running must set the static podeMostrar flag.
        Player.Seconds(30.1f);
        Assert.True(main.podeMostrar);
        Camera main1 = Cam("mainCamera"), digigold = Cam("cameraDigigold");
        var banner = Scene.Create<clicaPropaganda>();
        banner.camera1 = main1.gameObject;
        banner.camera2 = digigold.gameObject;
        var ads = Scene.Create<telaChamaADS>();
        ads.cameraDigigold = digigold.gameObject;
        ads.maincamera = main1.gameObject;
        Player.Frame();
        // While podeMostrar is set, the banner sits on screen at y 0.
        Assert.Equal(0, banner.transform.position.y);

        Player.Click(banner.gameObject);
        Assert.True(clicaPropaganda.clicou);
        Assert.False(main.podeMostrar);
        // After the click the banner moves to y 20, off the shown area, and the DigiGold camera
        // replaces the main one.
        Assert.Equal(20, banner.transform.position.y);
        Assert.True(digigold.enabled);
        Assert.False(main1.enabled);

        Player.Click(ads.gameObject);
        // No ad is requested on the click itself. It follows about a second later, and then the
        // cameras swap back and clicaPropaganda.clicou is cleared.
        Assert.Empty(Player.Ads);
        Player.Seconds(1);
        Assert.Equal(new[] { "ShowAd" }, Player.Ads);
        Assert.False(clicaPropaganda.clicou);
        Assert.False(digigold.enabled);
        Assert.True(main1.enabled);
        Assert.Equal(50, Int("dinheiro"));

        // The banner is not offered again in the next scene until the timer sets podeMostrar.
        var later = Scene.Create<clicaPropaganda>("propaganda2");
        // podeMostrar was cleared by the banner click, so a new banner starts already moved away
        // at y 20.
        Player.Frame();
        Assert.Equal(20, later.transform.position.y);
    }

    [Fact]
    public void F3_CancelReturnsToTheMainCamera()
    {
        Camera main1 = Cam("mainCamera"), digigold = Cam("cameraDigigold");
        var cancel = Scene.Create<cancelaTelaDigigold>();
        cancel.camera1 = main1.gameObject;
        cancel.camera2 = digigold.gameObject;
        // The main camera is disabled first, so the assert proves the cancel click re-enabled it.
        main1.enabled = false;
        Player.Click(cancel.gameObject);
        Assert.True(main1.enabled);
        Assert.False(digigold.enabled);
    }

    [Fact]
    public void F3_DigiGoldKillScreenPays200GoldAndADigicoinOnceCappedAt99999()
    {
        // The cap is reached from 99850: 99850 + 200 = 100050, which is held at 99999. digicoin
        // goes from 2 to 3.
        PlayerPrefs.SetInt("dinheiro", 99850);
        PlayerPrefs.SetInt("digicoin", 2);
        // The static matouDigigold flag makes the prize screen show on its first frame.
        main.matouDigigold = true;
        Camera main1 = Cam("mainCamera"), prize = Cam("cameraPremio");
        var tela = Scene.Create<telaMatouDigiGold>();
        tela.mainCamera = main1.gameObject;
        tela.camera1 = prize.gameObject;
        Player.Frame();
        Assert.True(prize.enabled);
        Assert.False(main1.enabled);

        Player.Click(tela.gameObject);
        Assert.False(main.matouDigigold);
        Assert.True(main1.enabled);
        Player.Seconds(0.5f);
        Assert.Equal(99999, Int("dinheiro"));
        Assert.Equal(3, Int("digicoin"));

        // After a level change the flag is already false from the click, so the prize camera stays
        // off and nothing more is paid.
        Level(2);
        var next = Scene.Create<telaMatouDigiGold>();
        next.mainCamera = Cam("mainCamera").gameObject;
        next.camera1 = (prize = Cam("cameraPremio")).gameObject;
        Player.Frame();
        Assert.False(prize.enabled);
    }

    // ---- F4 tutorials and notices ----

    [Fact]
    public void F4_TutorialHandFollowsThePetWhileFoodIsPickedAndGoesAfterTheFirstClick()
    {
        // While selecaobotao is "comida", the hand sits 1.2 above hand.digimon: (3, 2) becomes (3,
        // 3.2).
        main.selecaobotao = "comida";
        var hand = Scene.Create<MaoTutorial>();
        hand.digimon.transform.position = new Vector3(3, 2, 0);
        var pet = Scene.Create("digimon", typeof(Comportamento));
        Player.Frame();
        Assert.Equal(new Vector3(3, 3.2f, 0), hand.transform.position);

        // With "nada" the hand is expected to drop to y 2.2 within half a second.
        main.selecaobotao = "nada";
        Player.Seconds(0.5f);
        Assert.Equal(2.2f, hand.transform.position.y, 3);
        Player.Click(pet);
        Player.Frame();
        // Comparing with == null relies on Unity's overloaded equality, which treats a destroyed
        // object as null.
        Assert.True(hand == null);
    }

    [Fact]
    public void F4_TutorialPagerSlidesToEachPage()
    {
        var pager = Scene.Create<trocaTurorial>();
        // The camera is moved off to x 5 so the first frame must snap it back to 0.
        pager.CAM.transform.position = new Vector3(5, 0, -10);
        Player.Frame();
        Assert.Equal(0, pager.CAM.transform.position.x);
        Player.Click(pager.gameObject);
        Player.Seconds(1);
        // Each click slides the camera roughly 23.5 units further. The ranges allow for the slide
        // not being fully finished.
        Assert.InRange(pager.CAM.transform.position.x, 22.9f, 23.5f);
        Player.Click(pager.gameObject);
        Player.Seconds(1);
        Assert.InRange(pager.CAM.transform.position.x, 46.99f, 47.6f);
    }

    [Fact]
    public void F4_DontShowAgainSkipsTheScannerTutorialUntilUnticked()
    {
        // A balance of 100 and a price of 10 let playColiseum afford the match both times.
        PlayerPrefs.SetInt("dinheiro", 100);
        var box = Scene.Create<dontShowAgainScannerTutorial>();
        // Ticking stores 1 in mostrarScanTutorial and shows the check mark. Play then loads level
        // 114, and after unticking it loads level 3.
        Player.Click(box.gameObject);
        Assert.Equal(1, Int("mostrarScanTutorial"));
        Player.Frame();
        Assert.True(box.check.GetComponent<SpriteRenderer>().enabled);
        var play = Scene.Create<playColiseum>();
        play.preco = 10;
        Player.Click(play.gameObject);
        Assert.Equal(114, Application.loadedLevel);

        box = Scene.Create<dontShowAgainScannerTutorial>();
        Player.Click(box.gameObject);
        Assert.Equal(0, Int("mostrarScanTutorial"));
        Player.Frame();
        Assert.False(box.check.GetComponent<SpriteRenderer>().enabled);
        play = Scene.Create<playColiseum>();
        play.preco = 10;
        Player.Click(play.gameObject);
        Assert.Equal(3, Application.loadedLevel);
    }

    [Fact]
    public void F4_OneTimeNoticesShowOnceThenNotAgain()
    {
        // Seven badges are set here. sinceridadeBadge is added later, and only then does the gold
        // theme notice appear.
        foreach (string b in new[] { "coragem", "amizade", "lealdade", "amor", "sabedoria", "esperanca", "luz" })
            PlayerPrefs.SetInt(b + "Badge", 1);
        var stats = Scene.Create<avisoUnicoNewStats>();
        var sujeira = Scene.Create<avisoNovaMecanicaSujeira>();
        var dna = Scene.Create("avisoDnaNew", typeof(avisoDnaNew));
        var dnaButton = Scene.Create<clicaDNAaviso>();
        // The notice objects are made prefabs so that their copies can be counted by their (Clone)
        // names.
        Player.MakePrefab(dnaButton.aviso);
        var gold = Scene.Create<avisoThemaGoldLiberado>();
        Player.MakePrefab(gold.aviso);
        Player.Frame();
        Assert.Equal(0, Int("avisouGoldTema")); // one badge missing: no gold theme notice yet
        Assert.True(dna != null && sujeira != null && stats.ob1 != null);

        Player.Click(stats.gameObject);
        Player.Click(dnaButton.gameObject);
        Assert.Equal(1, Int("avisoUnicoStats"));
        Assert.True(stats.ob1 == null && stats.ob2 == null);
        Assert.Equal(1, Int("avisoDna"));
        Player.Click(sujeira.gameObject);
        Assert.Equal(1, Int("javiuAvisoMecanicaSujeira"));
        // Clicking the sujeira notice stores its flag and loads level 107.
        Assert.Equal(107, Application.loadedLevel);

        PlayerPrefs.SetInt("sinceridadeBadge", 1);
        // Two visits to a fresh scene. The seen flags keep the stats, sujeira and DNA notices away
        // both times. The gold notice makes one copy on the first visit and none on the second,
        // hence 1 - visit.
        for (int visit = 0; visit < 2; visit++)
        {
            Level(2);
            stats = Scene.Create<avisoUnicoNewStats>();
            sujeira = Scene.Create<avisoNovaMecanicaSujeira>();
            dna = Scene.Create("avisoDnaNew", typeof(avisoDnaNew));
            gold = Scene.Create<avisoThemaGoldLiberado>();
            // The old scene's object is gone, so a fresh telaTemaGold is created and made a
            // prefab.
            gold.aviso = Scene.Create("telaTemaGold");
            Player.MakePrefab(gold.aviso);
            Player.Frame();
            Assert.True(stats.ob1 == null && stats.ob2 == null && sujeira == null && dna == null);
            Assert.Equal(1, Int("avisouGoldTema"));
            Assert.Equal(1 - visit, Count("telaTemaGold(Clone)"));
        }
    }

    [Fact]
    public void F4_ConditionNoticesFollowHealthPointsLevelAndMission()
    {
        // vida 20 marks the pet as sick and TRpoints 2 leaves points to spend. The level-up notice
        // is expected once main.level is set to 5.
        PlayerPrefs.SetFloat("vida", 20);
        PlayerPrefs.SetInt("TRpoints", 2);
        PlayerPrefs.SetInt("level", 5);
        PlayerPrefs.SetString("nome", "Agumon");
        main.level = 4;
        main.nome = "Agumon";
        var doente = Scene.Create<avisoPetDoente>();
        doente.transform.position = new Vector3(1, 1, 0);
        Player.MakePrefab(doente.aviso);
        var pontos = Scene.Create("pontos", typeof(avisoPontosDistribuir), typeof(Animation));
        var levelUp = Scene.Create("levelUp", typeof(avisoLevelUp), typeof(Animation));
        levelUp.GetComponent<avisoLevelUp>().nomeDaAnimacao = "levelUp";
        // The first mission list contains level 5 and the second does not. The specific Gabumon
        // mission does not match the pet named Agumon.
        var missao = NewMission(new[] { 5, 10 }, "Gabumon", 5);
        var semMissao = NewMission(new[] { 10 }, "Gabumon", 5);
        Player.Frame();
        // While sick, the notice stays at its placed position (1, 1).
        Assert.Equal(new Vector3(1, 1, 0), doente.transform.position);
        Assert.Equal("default", Player.Playing(pontos.GetComponent<Animation>()));

        main.level = 5;
        Player.Seconds(3);
        Assert.Equal("levelUp", Player.Playing(levelUp.GetComponent<Animation>()));
        // At level 5 the matching mission notice moves to (2.38, -3.38) and the other one is
        // destroyed.
        Assert.Equal(new Vector3(2.38f, -3.38f, 0), missao.transform.position);
        Assert.True(semMissao == null);

        PlayerPrefs.SetFloat("vida", 80);
        PlayerPrefs.SetInt("TRpoints", 0);
        Player.Frame();
        // Once vida rises to 80 the sick notice is moved away to x 400. With TRpoints at 0 the
        // points animation stops.
        Assert.Equal(400, doente.transform.position.x);
        Assert.Null(Player.Playing(pontos.GetComponent<Animation>()));

        Player.Click(missao.gameObject);
        Player.Click(doente.gameObject);
        Assert.True(missao == null && doente == null);
        // Fields of a destroyed component stay readable, so the prefab names are still reachable
        // after the notices are gone.
        Assert.Equal(1, Count(missao.telaAviso.name + "(Clone)"));
        Assert.Equal(1, Count(doente.aviso.name + "(Clone)"));
    }

    static avisoNewMission NewMission(int[] levels, string specificName, int specificLevel)
    {
        // The name includes the list length so the two missions in one test get distinct names.
        var m = Scene.Create<avisoNewMission>("aviso" + levels.Length);
        m.levelDasMissoes = levels;
        m.missoesEspecificas = new[] { specificName };
        m.levelEspecifico = new[] { specificLevel };
        Player.MakePrefab(m.telaAviso);
        return m;
    }

    // ---- F6 city map ----

    [Fact]
    public void F6_CityBuildingClickHighlightsItAndKeepsOnlyItsMenu()
    {
        var menu = Scene.Create("menuPopUp");
        Player.MakePrefab(menu);
        var loja = Building("loja", menu);
        var coliseu = Building("coliseu", menu);
        Scene.Create<mainCity>();
        Player.Frame();
        // Both objects tagged fundoBuilding are expected in mainCity.buildings.
        Assert.Equal(2, mainCity.buildings.Length);

        Player.Click(loja.gameObject);
        Assert.Equal("loja", mainCity.selecao);
        Player.Frame();
        Assert.True(loja.fundo.GetComponent<SpriteRenderer>().enabled);
        Player.Click(coliseu.gameObject);
        // Clicking the same building twice still leaves only one popup copy, and the earlier
        // building's highlight is switched off.
        Player.Click(coliseu.gameObject);
        Assert.Equal("coliseu", mainCity.selecao);
        Assert.False(loja.fundo.GetComponent<SpriteRenderer>().enabled);
        Assert.True(coliseu.fundo.GetComponent<SpriteRenderer>().enabled);
        Assert.Equal(1, Count("menuPopUp(Clone)"));

        UnityEngine.Object.Destroy(mainCity.menus); // the popup's close
        // Two frames after the popup is destroyed, the highlight of the selected building clears.
        Player.Frames(2);
        Assert.False(coliseu.fundo.GetComponent<SpriteRenderer>().enabled);
    }

    static selecaoBuilding Building(string name, GameObject menu)
    {
        var b = Scene.Create<selecaoBuilding>(name);
        // The fundoBuilding tag is what the two-building count check depends on.
        b.gameObject.tag = "fundoBuilding";
        b.nome = name;
        b.menuPopUp = menu;
        return b;
    }

    // ---- F7 offline time ----

    [Fact]
    public void F7_TimeAwayIsComputedFromTimeOnExitWhichIsRewrittenEachSecond()
    {
        // The time is written with DateTime.ToString in the current culture, three hours back, so
        // the first frame should measure about 180 minutes.
        PlayerPrefs.SetString("TimeOnExit", DateTime.Now.AddHours(-3).ToString());
        var tempo = Scene.Create<Tempo>();
        Player.Frame();
        Assert.InRange(tempo.diferenca.TotalMinutes, 179, 181);
        // Reading TimeOnExit clears it to an empty string until the per-second rewrite.
        Assert.Equal("", PlayerPrefs.GetString("TimeOnExit"));
        Player.Seconds(2);
        // After two seconds tempoCorrido is 2 and TimeOnExit holds a parsable time close to now.
        Assert.Equal(2, Tempo.tempoCorrido);
        Assert.True(DateTime.TryParse(PlayerPrefs.GetString("TimeOnExit"), out DateTime saved));
        Assert.InRange((DateTime.Now - saved).TotalSeconds, -1, 5);

        Level(2);
        // A value that does not parse as a date must leave diferenca at TimeSpan.Zero.
        PlayerPrefs.SetString("TimeOnExit", "ontem");
        tempo = Scene.Create<Tempo>();
        Player.Frame();
        Assert.Equal(TimeSpan.Zero, tempo.diferenca);
    }
}
