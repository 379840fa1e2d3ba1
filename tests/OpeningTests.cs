/*
 * Runs the opening screens on the test Player's clock. It covers the title animation and flash,
 * the timed flight to scene 98, timed and clicked scene changes, and the language choice. It also
 * covers egg selection by crown count, hatching into a new pet in slot 0, and the main
 * controller's start-up key repairs and timers. Each test sets PlayerPrefs first, then checks
 * positions, renderer state, keys, static fields and Application.loadedLevel.
 */
using StandIn;
using UnityEngine;
using Xunit;

public class OpeningTests : GameTest
{
    [Fact]
    public void A3_TitleSlidesInFlashFadesThenFlightLoads98()
    {
        GameObject logo = Scene.Create("logo", typeof(LogoAparecendo));
        logo.transform.position = new Vector3(0, 5, 0);
        GameObject botao = Scene.Create("botao", typeof(Botoesabertura));
        botao.transform.position = new Vector3(0, -4, 0);
        GameObject fundo = Scene.Create("fundo", typeof(FundoAparecendo));
        fundo.transform.localScale = new Vector3(1, 1, 1);
        var flash = Scene.Create<brilho>();
        flash.Logo = logo;
        GameObject loading = Scene.Create("loading", typeof(telaLoading));
        Player.Frame();
        // After one frame the button has been moved from -4 down to -33.9, and it slides back up
        // from there.
        Assert.Equal(-33.9f, botao.transform.position.y, 3);
        Assert.False(flash.GetComponent<SpriteRenderer>().enabled);
        Player.Seconds(1);
        // telaLoading removes itself within the first second.
        Assert.True(loading == null);
        Player.Seconds(5.5f);
        // By 6.5 s the logo has come down to about 0, the button is back near -4, the background
        // has grown past 1.16, and the flash has faded to alpha 0.
        Assert.True(logo.transform.position.y <= 0 && logo.transform.position.y > -0.1f);
        Assert.True(botao.transform.position.y >= -4 && botao.transform.position.y < -3.9f);
        Assert.True(fundo.transform.localScale.x >= 1.16f && fundo.transform.localScale.y >= 1.16f);
        Assert.True(flash.GetComponent<SpriteRenderer>().enabled);
        Assert.True(flash.telainicial.GetComponent<SpriteRenderer>().enabled);
        Assert.Equal(0, flash.GetComponent<SpriteRenderer>().color.a);

        GameObject voo = Scene.Create("voo", typeof(voandoAbertura));
        Player.Frame();
        // voandoAbertura starts at height 2 and loads scene 98 between 3.6 and 3.8 s.
        Assert.Equal(2, voo.transform.position.y);
        Player.Seconds(3.6f);
        Assert.Equal(0, Application.loadedLevel);
        Player.Seconds(0.2f);
        Assert.Equal(98, Application.loadedLevel);
    }

    [Fact]
    public void A3_LanguageClickAndTimedOrClickedSceneChanges()
    {
        var timed = Scene.Create<sceneEmTime>();
        timed.tempo = 2; timed.scena = 3;
        // sceneEmTime loads scena once tempo has passed: 1.9 s is too early and 2.1 s is past it.
        Player.Seconds(1.9f);
        Assert.Equal(0, Application.loadedLevel);
        Player.Seconds(0.2f);
        Assert.Equal(3, Application.loadedLevel);

        foreach (bool en in new[] { true, false })
        {
            var idioma = Scene.Create<SelecIdioma>();
            idioma.EN = en; idioma.BR = !en;
            Player.Click(idioma.gameObject);
            // Either language loads scene 11; Level(0) resets the scene before the next run.
            Assert.Equal(11, Application.loadedLevel);
            Level(0);
        }

        var muda = Scene.Create<MudaScene>();
        muda.scene = 7;
        // MudaScene loads nothing on its own and waits for a click.
        Player.Frame();
        Assert.Equal(0, Application.loadedLevel);
        Player.Click(muda.gameObject);
        Assert.Equal(7, Application.loadedLevel);
    }

    static AbrindoOvo Egg(string cor)
    {
        var egg = Scene.Create<AbrindoOvo>(cor);
        egg.qualCor = cor;
        return egg;
    }

    [Fact]
    public void A4_FreeRedEggHatchesIntoANewPetInSlot0()
    {
        // The red egg needs no crowns: a click stores QualOvo and loads hatching scene 51 within
        // 1.1 s.
        Player.Click(Egg("vermelho").gameObject);
        Player.Seconds(1.1f);
        Assert.Equal(51, Application.loadedLevel);
        Assert.Equal("vermelho", PlayerPrefs.GetString("QualOvo"));

        var anim = Scene.Create<ovoAnimacao>();
        Player.Frame();
        Assert.True(anim.ovoRed.GetComponent<SpriteRenderer>().enabled);
        Assert.False(anim.ovoBlue.GetComponent<SpriteRenderer>().enabled);
        Assert.False(anim.ovoYellow.GetComponent<SpriteRenderer>().enabled);
        // The hatch ends between 10 and 10.3 s, then scene 2 loads.
        Player.Seconds(10);
        Assert.Equal(51, Application.loadedLevel);
        Player.Seconds(0.3f);
        Assert.Equal(2, Application.loadedLevel);

        // digimonNum starts at 2, which shows that the hatch resets it to 0 and writes the baby's
        // plain keys, mirrors hp 10 into main.hp, sets jogoSalvo1 and clears NovoOvo.
        main.digimonNum = 2;
        var device = Scene.Create<Digivice>();
        device.digimon = Scene.Create("Digimon", typeof(SpriteAnimation));
        Player.Frame();
        Assert.Equal("Gabumonbebe", PlayerPrefs.GetString("nome"));
        Assert.Equal("bebe", PlayerPrefs.GetString("estagio"));
        Assert.Equal("gelo", PlayerPrefs.GetString("atributo"));
        Assert.Equal(70, PlayerPrefs.GetFloat("alegria"));
        Assert.Equal(10, Int("hp"));
        Assert.Equal(1, Int("jogoSalvo1"));
        Assert.Equal(0, main.digimonNum);
        Assert.Equal(10, main.hp);
        Assert.Equal("Gabumonbebe", device.digimonNome);
        Assert.False(AbrindoOvo.NovoOvo);
    }

    [Fact]
    public void A4_CrownEggsWaitForTheirCrownCount()
    {
        // Twelve completed challenges make numCoroas.coroas 12. The green and purple eggs stay
        // locked at that count, while the blue one opens and sets NovoOvo.
        for (int i = 1; i <= 12; i++) PlayerPrefs.SetInt("challenge" + i, 1);
        Scene.Create<numCoroas>();
        AbrindoOvo verde = Egg("verde"), roxo = Egg("roxo"), azul = Egg("azul");
        Player.Frame();
        Assert.Equal(12, numCoroas.coroas);
        Player.Click(verde.gameObject);
        Player.Click(roxo.gameObject);
        Player.Seconds(1.5f);
        Assert.Equal(0, Application.loadedLevel);
        Assert.Equal("", PlayerPrefs.GetString("QualOvo"));
        Assert.False(AbrindoOvo.NovoOvo);

        Player.Click(azul.gameObject);
        Player.Seconds(1.1f);
        Assert.Equal(51, Application.loadedLevel);
        Assert.Equal("azul", PlayerPrefs.GetString("QualOvo"));
        Assert.True(AbrindoOvo.NovoOvo);
    }

    [Fact]
    public void A5_MainFixesKeysShowsDigigoldAndRollsTheVirusForTheSlot()
    {
        // Start-up repairs keys: a negative diamantes becomes 0, tamerLevel 0 becomes 1 with
        // expToLevelUp 100, and darkData is created.
        PlayerPrefs.SetInt("diamantes", -4);
        PlayerPrefs.SetInt("tamerLevel", 0);
        main.digimonNum = 1;
        Scene.Create<main>();
        Player.Frame();
        Assert.Equal("full", main.versao);
        Assert.Equal(0, Int("diamantes"));
        Assert.Equal(1, Int("tamerLevel"));
        Assert.Equal(100, Int("expToLevelUp"));
        Assert.True(Player.Prefs.ContainsKey("darkData"));

        // podeMostrar turns on at 30 s, and turns on again within 300 s after being cleared.
        Player.Seconds(29.9f);
        Assert.False(main.podeMostrar);
        Player.Seconds(0.2f);
        Assert.True(main.podeMostrar);
        main.podeMostrar = false;
        Player.Seconds(300);
        Assert.True(main.podeMostrar);

        // With digimonNum 1, only temVirus2 is written; no virus key exists before 249 s.
        Player.Seconds(249 - Player.Clock);
        Assert.False(Player.Prefs.ContainsKey("temVirus2"));
        int rolls = 0;
        // The roll is random, so the loop checks first at about 250 s and then every 300 s, for at
        // most 20 tries.
        while (Int("temVirus2") == 0 && rolls < 20) { Player.Seconds(rolls == 0 ? 1.1f : 300); rolls++; }
        Assert.Equal(1, Int("temVirus2"));
        Assert.False(Player.Prefs.ContainsKey("temVirus1"));
        Assert.False(Player.Prefs.ContainsKey("temVirus3"));
    }
}
