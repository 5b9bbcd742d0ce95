using UnityEngine;

/// <summary>
/// Reads the saved music and sound settings: 0 is on, and so is a key never saved.
/// </summary>
public static class GameData
{
    public static int GetMusicKey()
    {
        return PlayerPrefs.GetInt("MusicKey");
    }

    public static int GetSoundKey()
    {
        return PlayerPrefs.GetInt("SoundKey");
    }
}
