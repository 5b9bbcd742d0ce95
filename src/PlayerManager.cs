using UnityEngine;

/// <summary>
/// Holds the player's flag object and the gotFlag state.
/// </summary>
public class PlayerManager : MonoBehaviour
{
    public GameObject playerFlag;
    public bool gotFlag;

    // Use this for initialization
    void Start()
    {
      
    }

}
