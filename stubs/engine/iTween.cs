// Stand-in for iTween: MoveTo moves the object to "position" over "time" seconds of game time with the sine in-out
// ease, ending exactly on it. A MoveTo to the same place while one is under way lets that one go on; a hidden or
// destroyed object stops moving.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween
{
    public enum EaseType { easeInOutSine }

    static readonly Dictionary<GameObject, Vector3> moving = new Dictionary<GameObject, Vector3>();

    public static Hashtable Hash(params object[] args)
    {
        var h = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) h[args[i]] = args[i + 1];
        return h;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        var to = (Vector3)args["position"];
        var time = Convert.ToSingle(args["time"]);
        Vector3 going;
        if (moving.TryGetValue(target, out going) && going == to) return;
        var from = target.transform.position;
        float gone = 0f;
        moving[target] = to;
        Engine.tweens.Add(() =>
        {
            if (!moving.TryGetValue(target, out going) || going != to) return false;
            if (!target.activeInHierarchy) { moving.Remove(target); return false; }
            gone += Time.deltaTime;
            float t = time <= 0 ? 1f : Math.Min(1f, gone / time);
            target.transform.position = t >= 1f ? to : from + (to - from) * (float)(-(Math.Cos(Math.PI * t) - 1) / 2);
            if (t >= 1f) { moving.Remove(target); Engine.Report(target.name + " arrived at " + to); }
            return t < 1f;
        });
    }
}
