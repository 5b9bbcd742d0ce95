// Stand-in for the iTween plug-in: the engine stand-in runs no frames, so a tween is only kept, never run.
using System.Collections;
using UnityEngine;

public class iTween : Component
{
    public enum EaseType { easeOutExpo, easeOutElastic }

    public Vector3 scale;
    public float time, delay;
    public EaseType easeType;

    public static Hashtable Hash(params object[] args)
    {
        var hash = new Hashtable();
        for (int i = 0; i < args.Length; i += 2)
            hash[args[i]] = args[i + 1];
        return hash;
    }

    public static void ScaleFrom(GameObject target, Hashtable args)
    {
        // Reuses one iTween per object, keeping its first scale; real iTween adds one per call.
        var tween = target.GetComponent<iTween>();
        if (tween == null)
        {
            tween = target.AddComponent<iTween>();
            tween.scale = target.transform.localScale;
        }
        tween.time = (float)args["time"];
        tween.delay = (float)args["delay"];
        tween.easeType = (EaseType)args["easetype"];
        target.transform.localScale.x = (int)args["x"];
        target.transform.localScale.y = (int)args["y"];
    }
}
