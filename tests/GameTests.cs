// One class: PlayerPrefs and AudioManager._instance are static.
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void StartSetsListenerVolumeFromMasterVolume()
    {
        // Zeroing first proves that the 1 checked below is set by loading the scene; no
        // MasterVolume is saved yet, and once 0.25 is saved, a reload applies it.
        AudioListener.volume = 0;
        var scene = Program.LoadScene();
        Assert.Equal(1, AudioListener.volume);
        Assert.Same(scene.GetComponent<AudioManager>(), AudioManager._instance);
        PlayerPrefs.SetFloat("MasterVolume", 0.25f);
        Program.LoadScene();
        Assert.Equal(0.25f, AudioListener.volume);
    }

    [Fact]
    public void MusicPlaysMutesAndStopsWhileMusicKeyIsZero()
    {
        PlayerPrefs.SetInt("MusicKey", 0);
        var audio = Program.LoadScene().GetComponent<AudioManager>();
        var tracks = audio.musicArray.Select(o => o.GetComponent<AudioSource>()).ToArray();
        audio.PlayMusic(1);
        // The stub's Play resets time to 0, so the 5 surviving a second PlayMusic(1) shows that an
        // already playing track is not restarted.
        tracks[1].time = 5;
        audio.PlayMusic(1);
        Assert.Equal(5, tracks[1].time);
        Assert.False(tracks[0].isPlaying);
        // Muting sets every track's volume to 0 while track 1 keeps playing; unmuting restores 1.
        audio.MuteAllMusic();
        Assert.All(tracks, t => Assert.Equal(0, t.volume));
        Assert.True(tracks[1].isPlaying);
        audio.UnMuteAllMusic();
        Assert.All(tracks, t => Assert.Equal(1, t.volume));
        audio.StopAllMusic();
        Assert.False(tracks[1].isPlaying);
        // With MusicKey 1, PlayMusic leaves the stopped track silent, so only a key of 0 lets
        // music play.
        PlayerPrefs.SetInt("MusicKey", 1);
        audio.PlayMusic(1);
        Assert.False(tracks[1].isPlaying);
    }

    [Fact]
    public void SoundPlaysWhileSoundKeyIsZero()
    {
        var audio = Program.LoadScene().GetComponent<AudioManager>();
        var sound = audio.soundArray[1].GetComponent<AudioSource>();
        PlayerPrefs.SetInt("SoundKey", 1);
        audio.PlaySound(1);
        Assert.False(sound.isPlaying);
        PlayerPrefs.SetInt("SoundKey", 0);
        audio.PlaySound(1);
        Assert.True(sound.isPlaying);
        // PlaySound with an index past an empty array must return without throwing; the test has
        // no other assert here.
        audio.soundArray = new GameObject[0];
        audio.PlaySound(0);
    }

    [Fact]
    public void EachOpenStaggersFromTheSameDelays()
    {
        var scene = Program.LoadScene();
        // Deactivating and reactivating makes the stub run only OnEnable again, so this checks a
        // reopen rather than the first open.
        scene.SetActive(false);
        scene.SetActive(true);
        var popUp = scene.GetComponent<PopUpTweens>();
        var tweens = popUp.tweenPopUpObjects.Concat(popUp.tweenButtonObjects).Select(o =>
            $"{o.transform.localScale.x}>{o.GetComponent<iTween>().scale.x} {o.GetComponent<iTween>().delay} {o.GetComponent<iTween>().easeType}");
        // After the reopen, pop-up delays step 0.3, 0.4 and 0.5 and button delays start again at
        // 0.3; pop-ups start at scale 2 and buttons at 0, each saved with a target scale of 1.
        Assert.Equal(new[] { "2>1 0.3 easeOutElastic", "2>1 0.4 easeOutElastic", "2>1 0.5 easeOutElastic", "0>1 0.3 easeOutExpo", "0>1 0.4 easeOutExpo" }, tweens);
    }
}
