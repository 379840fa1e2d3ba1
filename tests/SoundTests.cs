/*
 * Checks the two sound switches and the mission-select music. Som is a PlayerPrefs int where 1
 * plays sound and 2 silences it. main.volume is a static flag that desligaSom toggles and that the
 * shop music reads on the next frame. MusicaMissionSelect spawns its prefab tagged audio, and
 * counting that tag shows how many copies exist across scene loads.
 */
using StandIn;
using UnityEngine;
using Xunit;

public class SoundTests : GameTest
{
    [Fact]
    public void F1_SoundButtonFlipsSomBetweenOnAndOff()
    {
        var button = Scene.Create("som", typeof(turnSoundONOff));
        Player.Frame();
        // After one frame Som reads 1 with nothing stored, and each click swaps it between 1 and
        // 2.
        Assert.Equal(1, Int("Som"));
        Player.Click(button);
        Assert.Equal(2, Int("Som"));
        Assert.Null(Player.Playing(button.audio));
        Player.Click(button);
        Assert.Equal(1, Int("Som"));
        Assert.NotNull(Player.Playing(button.audio));
    }

    [Fact]
    public void F1_DesligaSomMutesTheShopMusicAndAudioStopsWhenSomIsOff()
    {
        Level(14);
        var mute = Scene.Create("desligaSom", typeof(desligaSom));
        Player.Click(mute);
        Assert.False(main.volume);
        var shop = Scene.Create("musicaShop", typeof(audioSHOP));
        Player.Frame();
        // The shop music picks up main.volume only on the frame after the click.
        Assert.Null(Player.Playing(shop.audio));
        Player.Click(mute);
        Assert.True(main.volume);
        Player.Frame();
        Assert.NotNull(Player.Playing(shop.audio));

        PlayerPrefs.SetInt("Som", 2);
        var muted = Scene.Create("efeito", typeof(audio));
        muted.audio.Play();
        Player.Frame();
        // With Som at 2, an audio component stops a clip that is already playing within one frame.
        Assert.Null(Player.Playing(muted.audio));
    }

    [Fact]
    public void F1_MissionSelectMusicKeepsOneCopyAcrossLoadsAndGoesWhereItsSceneObjectIsNot()
    {
        PlayerPrefs.SetInt("Som", 1);
        var prefab = Scene.Create("musica", typeof(objetoIniciaMusica));
        prefab.tag = "audio";
        prefab.GetComponent<objetoIniciaMusica>().nomeAudioPrincipal = "musicaMissao";
        Player.MakePrefab(prefab);
        Scene.Create("musicaMissao", typeof(MusicaMissionSelect)).GetComponent<MusicaMissionSelect>().objetoQueProduzAudio = prefab;
        Player.Frames(2);
        GameObject[] music = GameObject.FindGameObjectsWithTag("audio");
        Assert.Single(music);
        Assert.NotNull(Player.Playing(music[0].audio));

        Level(30);
        Scene.Create("musicaMissao", typeof(MusicaMissionSelect)).GetComponent<MusicaMissionSelect>().objetoQueProduzAudio = prefab;
        Player.Frames(3);
        // Assert.Equal compares the arrays element by element, so the same object must survive the
        // load.
        Assert.Equal(music, GameObject.FindGameObjectsWithTag("audio"));
        Object.Instantiate(prefab);                                         // a scene with its own copy
        Player.Frames(2);
        Assert.Equal(music, GameObject.FindGameObjectsWithTag("audio"));

        Level(2);
        Player.Frames(2);
        // Scene 2 has no MusicaMissionSelect, and the surviving copy must be gone within two
        // frames.
        Assert.Empty(GameObject.FindGameObjectsWithTag("audio"));
    }
}
