/*
 * Sets the global audio volume and plays, stops or mutes the AudioSource on each GameObject in two
 * inspector-filled arrays, one for music and one for sound effects. Start loads a saved
 * MasterVolume from PlayerPrefs and then exposes the component through the static _instance. Music
 * calls act only while GameData.GetMusicKey() returns 0, and sound calls only while
 * GameData.GetSoundKey() returns 0.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour
{
  
    public GameObject[] musicArray;
    public GameObject[] soundArray;

    /// <summary>
    /// Assigned in Start, so it is still null for any script that reads it before this component's
    /// Start has run.
    /// </summary>
    public static AudioManager _instance;

    // Use this for initialization
    void Start ()
    {
        SetVolume();
        _instance = this;
    }
	
    public void SetVolume()
    {
        if (PlayerPrefs.HasKey("MasterVolume"))
        {
            AudioListener.volume = PlayerPrefs.GetFloat("MasterVolume");
        }
        else
        {
            // With no saved value, the volume falls back to full volume, 1.
            AudioListener.volume = 1;
        }
    }

    public void PlayMusic(int audioNumber)
    {
        if(GameData.GetMusicKey() == 0)
        {
            // The isPlaying check stops a repeated call from restarting a track that is already
            // playing.
            if(musicArray.Length > 0 && !musicArray[audioNumber].GetComponent<AudioSource>().isPlaying)
            {
                musicArray[audioNumber].GetComponent<AudioSource>().Play();
            }
        }
    }

    public void StopAllMusic()
    {
        if(GameData.GetMusicKey()==0 && musicArray.Length>=0)
        {
            for(int i = 0; i< musicArray.Length; i++)
            {
                musicArray[i].GetComponent<AudioSource>().Stop();
            }
        }
    }

    public void MuteAllMusic()
    {
        if (GameData.GetMusicKey() == 0 && musicArray.Length >= 0)
        {
            for (int i = 0; i < musicArray.Length; i++)
            {
                musicArray[i].GetComponent<AudioSource>().volume = 0;
            }
        }
    }
    public void UnMuteAllMusic()
    {
        if (GameData.GetMusicKey() == 0 && musicArray.Length >= 0)
        {
            for (int i = 0; i < musicArray.Length; i++)
            {
                musicArray[i].GetComponent<AudioSource>().volume = 1;
            }
        }
    }
    public void PlaySound(int audioNumber)
    {
        if (GameData.GetSoundKey() == 0)
        {
            if(soundArray.Length > 0) { 
                soundArray[audioNumber].GetComponent<AudioSource>().Play();
            }
        }
    }
}
