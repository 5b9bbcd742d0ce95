// The start: loads the game's scene and sets it going, then presses the game's buttons.
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// LoadScene builds one GameObject holding an AudioManager, a PopUpTweens and a PlayerManager. It
/// fills their public arrays, timings and flag, and activates the object last, so any Awake,
/// OnEnable or Start they define runs with those fields already set. Main then plays music track 1
/// and sound 0 through AudioManager._instance and mutes all music. It prints the listener volume,
/// each source's playing state and volume, and each tween's scale, delay and ease.
/// </summary>
public class Program
{
    public static GameObject LoadScene()
    {
        var scene = new GameObject();
        var audio = scene.AddComponent<AudioManager>();
        audio.musicArray = new[] { new GameObject(), new GameObject() };
        audio.soundArray = new[] { new GameObject(), new GameObject() };
        // Every music and sound object gets an AudioSource, because Main and the tests fetch it
        // with GetComponent and read its state.
        foreach (var o in audio.musicArray.Concat(audio.soundArray))
            o.AddComponent<AudioSource>();
        var popUp = scene.AddComponent<PopUpTweens>();
        popUp.popUpScaleTime = popUp.buttonScaleTime = 0.5f;
        popUp.popUpDelayTime = popUp.buttonDelayTime = 0.2f;
        popUp.tweenPopUpObjects = new[] { new GameObject(), new GameObject(), new GameObject() };
        popUp.tweenButtonObjects = new[] { new GameObject(), new GameObject() };
        scene.AddComponent<PlayerManager>().playerFlag = new GameObject();
        scene.SetActive(true);
        return scene;
    }

    static void Main()
    {
        var popUp = LoadScene().GetComponent<PopUpTweens>();
        var audio = AudioManager._instance;
        audio.PlayMusic(1);
        audio.PlaySound(0);
        audio.MuteAllMusic();
        Console.WriteLine("listener volume " + AudioListener.volume);
        foreach (var source in audio.musicArray.Concat(audio.soundArray).Select(o => o.GetComponent<AudioSource>()))
            Console.WriteLine($"playing {source.isPlaying}, volume {source.volume}");
        foreach (var o in popUp.tweenPopUpObjects.Concat(popUp.tweenButtonObjects))
            Console.WriteLine($"scale {o.transform.localScale.x}, delay {o.GetComponent<iTween>().delay}, {o.GetComponent<iTween>().easeType}");
    }
}
