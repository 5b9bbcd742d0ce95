/*
 * Uses iTween to play a staggered scale-in animation each time the object is enabled: pop-ups
 * shrink from scale 2 and buttons grow from scale 0 to their current scale. Awake saves the
 * inspector delays so that OnEnable can restore them after each run.
 */
using UnityEngine;

public class PopUpTweens : MonoBehaviour
{
    [Header("Pop Ups Scales")]
    public float popUpScaleTime;
    public float popUpDelayTime;
    public GameObject[] tweenPopUpObjects;
    [Header("Button Scales")]
    public float buttonScaleTime;
    public float buttonDelayTime;
    public GameObject[] tweenButtonObjects;
    private float delayOnStart;
    private float popUpDelayOnStart;

    // Use this for initialization
    void Awake()
    {
        delayOnStart = buttonDelayTime;
        popUpDelayOnStart = popUpDelayTime;

    }

    private void OnEnable()
    {
        UiTween();
        buttonDelayTime = delayOnStart;
        // The delays are restored after the tweens are started, so every enable begins from the
        // same offset.
        popUpDelayTime = popUpDelayOnStart;
    }

    void UiTween()
    {
        if (tweenPopUpObjects.Length > 0)
        {
            for (int i = 0; i < tweenPopUpObjects.Length; i++)
            {
                // The delay is increased before each tween starts, so with a popUpDelayTime of 0.2
                // the first object waits 0.3 s and the second waits 0.4 s.
                popUpDelayTime += 0.1f;
                iTween.ScaleFrom(tweenPopUpObjects[i], iTween.Hash("x", 2, "y", 2, "time", popUpScaleTime,
                    "delay", popUpDelayTime, "easetype", iTween.EaseType.easeOutElastic));
            }
        }
        if (tweenButtonObjects.Length > 0)
        {
            for (int i = 0; i < tweenButtonObjects.Length; i++)
            {
                buttonDelayTime += 0.1f;
                iTween.ScaleFrom(tweenButtonObjects[i], iTween.Hash("x", 0, "y", 0, "time", buttonScaleTime,
                    "delay", buttonDelayTime, "easetype", iTween.EaseType.easeOutExpo));
            }
        }
    }

}
