// Stand-in for the LeanTween animation plug-in: alpha of the UI graphics on a RectTransform,
// faded on the engine clock (scaled time) once a frame.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LeanTween
{
    /// <summary>What alpha returns: the fade of one graphic.</summary>
    public class LTDescr
    {
        internal Graphic graphic;
        internal float from, to, time, elapsed;
    }

    static readonly List<LTDescr> fades = new List<LTDescr>();
    static bool hooked;

    public static object alpha(RectTransform rectTrans, float to, float time)
    {
        if (!hooked) { Engine.Tick += Update; hooked = true; }
        LTDescr last = null;
        foreach (Graphic g in rectTrans.GetComponents<Graphic>())
        {
            last = new LTDescr { graphic = g, from = g.color.a, to = to, time = time };
            if (time <= 0) Set(g, to);
            else fades.Add(last);
        }
        return last;
    }

    static void Set(Graphic g, float a)
    {
        Color c = g.color;
        c.a = a;
        g.color = c;
    }

    static void Update()
    {
        foreach (LTDescr f in fades.ToArray())
        {
            if (f.graphic == null) { fades.Remove(f); continue; }
            f.elapsed += Time.deltaTime;
            float p = Math.Min(f.elapsed / f.time, 1f);
            Set(f.graphic, f.from + (f.to - f.from) * p);
            if (p >= 1f) fades.Remove(f);
        }
    }
}
