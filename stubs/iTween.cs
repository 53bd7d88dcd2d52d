// Stand-in for the iTween animation plug-in: MoveTo by argument hash (local or world position,
// only the given axes), Stop and StopByName, run on the engine clock once a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween
{
    public enum EaseType { linear, easeOutQuad }

    class Move
    {
        public GameObject target;
        public string name;
        public bool local, started;
        public float?[] to = new float?[3];
        public float time = 1f, elapsed;
        /// <summary>
        /// This stub defaults to easeOutQuad and offers only linear and easeOutQuad. iTween itself
        /// defaults to easeOutExpo and has many more curves.
        /// </summary>
        public EaseType ease = EaseType.easeOutQuad;
        public Vector3 start;
    }

    static readonly List<Move> moves = new List<Move>();
    static bool hooked;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable();
        // An odd trailing argument is silently dropped here. iTween instead logs an error and
        // returns null when the argument count is odd.
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        if (!hooked) { Engine.Tick += Update; hooked = true; }
        Move m = new Move { target = target, name = args["name"] as string };
        if (args.ContainsKey("islocal")) m.local = (bool)args["islocal"];
        if (args.ContainsKey("time")) m.time = Convert.ToSingle(args["time"]);
        if (args.ContainsKey("easetype")) m.ease = (EaseType)args["easetype"];
        string[] axes = { "x", "y", "z" };
        for (int i = 0; i < 3; i++)
            if (args.ContainsKey(axes[i])) m.to[i] = Convert.ToSingle(args[axes[i]]);
        moves.Add(m);
    }

    public static void Stop(GameObject target) { moves.RemoveAll(m => m.target == (object)target); }

    public static void StopByName(GameObject target, string name) { moves.RemoveAll(m => m.target == (object)target && m.name == name); }

    static void Update()
    {
        foreach (Move m in moves.ToArray())
        {
            if (!moves.Contains(m)) continue;
            if (m.target == null) { moves.Remove(m); continue; }
            if (!m.target.activeInHierarchy) continue;   // the iTween component does not update while inactive
            Transform t = m.target.transform;
            if (!m.started) { m.start = m.local ? t.localPosition : t.position; m.started = true; }
            m.elapsed += Time.deltaTime;
            float p = m.time <= 0 ? 1f : Math.Min(m.elapsed / m.time, 1f);
            float e = Eased(m.ease, p);
            Vector3 v = m.local ? t.localPosition : t.position;
            if (m.to[0].HasValue) v.x = m.start.x + (m.to[0].Value - m.start.x) * e;
            if (m.to[1].HasValue) v.y = m.start.y + (m.to[1].Value - m.start.y) * e;
            if (m.to[2].HasValue) v.z = m.start.z + (m.to[2].Value - m.start.z) * e;
            if (m.local) t.localPosition = v; else t.position = v;
            if (p >= 1f) moves.Remove(m);
        }
    }

    static float Eased(EaseType ease, float t)
    {
        return ease == EaseType.linear ? t : 1f - (1f - t) * (1f - t);
    }
}
