// Stand-in for the Unity player loop: the live objects, life-cycle calls by name, Instantiate,
// Destroy, coroutines, Invoke, 2D triggers, scene loads and quitting, run frame by frame on a
// simulated clock by the console player.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        static readonly List<Object> destroyQueue = new List<Object>();
        static readonly Queue<Component> pendingAwake = new Queue<Component>();
        static readonly List<MonoBehaviour> unstarted = new List<MonoBehaviour>();
        static readonly HashSet<(BoxCollider2D, BoxCollider2D)> touching = new HashSet<(BoxCollider2D, BoxCollider2D)>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
        static int deferDepth;
        static string pendingScene;
        internal static bool buildingAsset;
        internal static string activeScene = "";

        /// <summary>Where Debug and the service stand-ins print.</summary>
        public static TextWriter Out = Console.Out;
        /// <summary>Called once a frame after the scripts, to advance tweens.</summary>
        internal static event Action Tick;
        public static bool QuitRequested { get; internal set; }

        class InvokeEntry
        {
            public MonoBehaviour target;
            public string method;
            public double next;
            public float repeat;
        }

        // ---- objects ----

        internal static void Register(GameObject go) { roots.Add(go); }

        public static IEnumerable<GameObject> Roots { get { return roots.ToArray(); } }

        public static IEnumerable<GameObject> AllObjects()
        {
            foreach (GameObject root in roots.ToArray())
                foreach (GameObject go in Tree(root))
                    yield return go;
        }

        public static IEnumerable<GameObject> Tree(GameObject go)
        {
            yield return go;
            foreach (Transform child in go.transform.children.ToArray())
                foreach (GameObject g in Tree(child.gameObject))
                    yield return g;
        }

        /// <summary>Objects made inside this call are assets (prefabs): not in the scene, no life cycle.</summary>
        public static GameObject BuildAsset(string path, Func<GameObject> build)
        {
            bool old = buildingAsset;
            buildingAsset = true;
            try { prefabs[path] = build(); }
            finally { buildingAsset = old; }
            return prefabs[path];
        }

        internal static GameObject Prefab(string path) { return prefabs.TryGetValue(path, out GameObject go) ? go : null; }

        public static void RegisterScene(string name, Action build) { scenes[name] = build; }

        internal static Component Create(Type type)
        {
            if (type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
                return (Component)Activator.CreateInstance(type, true);
            // Unity builds a component without running a constructor of its own.
            Component c = (Component)RuntimeHelpers.GetUninitializedObject(type);
            if (c is Behaviour b) b.isEnabled = true;
            if (c is Transform) throw new InvalidOperationException("Transform needs its constructor");
            return c;
        }

        internal static void Awaken(Component c)
        {
            if (deferDepth > 0) { pendingAwake.Enqueue(c); return; }
            if (!(c is MonoBehaviour mb) || mb.awoken || mb.destroyed || !mb.gameObject.activeInHierarchy) return;
            mb.awoken = true;
            unstarted.Add(mb);
            Call(mb, "Awake");
            if (mb.isEnabled && mb.gameObject.activeInHierarchy && !mb.destroyed) Call(mb, "OnEnable");
        }

        static void FlushAwake()
        {
            if (deferDepth > 0) return;
            while (pendingAwake.Count > 0) Awaken(pendingAwake.Dequeue());
        }

        internal static void ActivityChanged(GameObject go, bool nowActive)
        {
            if (go.isAsset) return;
            foreach (GameObject g in ActiveBranch(go).ToList())
                foreach (Component c in g.components.ToArray())
                {
                    if (!(c is MonoBehaviour mb)) continue;
                    if (nowActive) { if (!mb.awoken) Awaken(mb); else if (mb.isEnabled) Call(mb, "OnEnable"); }
                    else if (mb.awoken && mb.isEnabled) Call(mb, "OnDisable");
                }
        }

        static IEnumerable<GameObject> ActiveBranch(GameObject go)
        {
            yield return go;
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.selfActive)
                    foreach (GameObject g in ActiveBranch(child.gameObject))
                        yield return g;
        }

        internal static Object Instantiate(Object original, Vector3? position, Quaternion? rotation)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            bool old = buildingAsset;
            buildingAsset = false;
            deferDepth++;
            GameObject copy;
            try
            {
                copy = CloneTree(source, null, map);
                foreach (KeyValuePair<object, object> pair in map.ToList())
                    if (pair.Value is Component c && !(c is Transform))
                        CopyFields(pair.Key, c, map);
                copy.name = source.name + "(Clone)";
                if (position.HasValue) copy.transform.position = position.Value;
                if (rotation.HasValue) copy.transform.rotation = rotation.Value;
            }
            finally { deferDepth--; buildingAsset = old; }
            foreach (GameObject g in Tree(copy))
                foreach (Component c in g.components.ToArray())
                    Awaken(c);
            FlushAwake();
            return original is GameObject ? copy : (Object)map[original];
        }

        static GameObject CloneTree(GameObject source, Transform parent, Dictionary<object, object> map)
        {
            GameObject copy = new GameObject(source.name) { tag = source.tag, selfActive = source.selfActive };
            map[source] = copy;
            RectTransform from = (RectTransform)source.transform, to = (RectTransform)copy.transform;
            map[from] = to;
            to.localPosition = from.localPosition;
            to.localScale = from.localScale;
            to.localEulerAngles = from.localEulerAngles;
            to.sizeDelta = from.sizeDelta;
            if (parent != null) to.SetParent(parent, false);
            foreach (Component c in source.components)
            {
                if (c is Transform) continue;
                Component clone = (Component)typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, null);
                clone.owner = copy;
                if (clone is MonoBehaviour mb) { mb.awoken = false; mb.started = false; }
                copy.components.Add(clone);
                map[c] = clone;
            }
            foreach (Transform child in source.transform.children)
                CloneTree(child.gameObject, to, map);
            return copy;
        }

        static void CopyFields(object source, Component target, Dictionary<object, object> map)
        {
            // The engine's own state (owner, enabled, awoken) stays as CloneTree set it.
            for (Type t = target.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsInitOnly) f.SetValue(target, Remap(f.GetValue(source), map));
        }

        internal static object Remap(object value, Dictionary<object, object> map)
        {
            if (value == null) return null;
            if (map.TryGetValue(value, out object mapped)) return mapped;
            if (value is Events.UnityEventBase ev) return ev.CloneFor(map);
            if (value is Array array)
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(array.GetValue(i), map), i);
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) copy.Add(Remap(item, map));
                return copy;
            }
            return value;
        }

        internal static void QueueDestroy(Object obj) { if (!destroyQueue.Contains(obj)) destroyQueue.Add(obj); }

        internal static void DestroyNow(Object obj)
        {
            if (obj is Component c)
            {
                if (c.destroyed) return;
                if (c is MonoBehaviour mb && mb.awoken)
                {
                    if (mb.isEnabled && mb.gameObject.activeInHierarchy) Call(mb, "OnDisable");
                    Call(mb, "OnDestroy");
                }
                c.destroyed = true;
                c.owner.components.Remove(c);
                return;
            }
            GameObject go = (GameObject)obj;
            if (go.destroyed) return;
            List<GameObject> tree = Tree(go).ToList();
            if (go.activeInHierarchy)
                foreach (GameObject g in ActiveBranch(go).ToList())
                    foreach (MonoBehaviour mb in g.components.OfType<MonoBehaviour>().ToArray())
                        if (mb.awoken && mb.isEnabled) Call(mb, "OnDisable");
            foreach (GameObject g in tree)
                foreach (MonoBehaviour mb in g.components.OfType<MonoBehaviour>().ToArray())
                    if (mb.awoken) Call(mb, "OnDestroy");
            foreach (GameObject g in tree)
            {
                g.destroyed = true;
                foreach (Component comp in g.components) comp.destroyed = true;
            }
            if (go.transform.parentTransform != null) go.transform.parentTransform.children.Remove(go.transform);
            else roots.Remove(go);
        }

        // ---- calls by name ----

        internal static MethodInfo Method(Type type, string name, int argCount)
        {
            if (methods.TryGetValue((type, name, argCount), out MethodInfo found)) return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == argCount);
            methods[(type, name, argCount)] = found;
            return found;
        }

        internal static object Call(Component target, string name, params object[] args)
        {
            MethodInfo m = Method(target.GetType(), name, args.Length);
            if (m == null) return null;
            try
            {
                object result = m.Invoke(target, args);
                if (result is IEnumerator routine && target is MonoBehaviour mb) return StartCoroutine(mb, routine);
                return result;
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException.GetType().Name + " in " + target.GetType().Name + "." + name + ": " + e.InnerException.Message + "\n" + e.InnerException.StackTrace);
                return null;
            }
        }

        // ---- coroutines and Invoke ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = owner, routine = routine };
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                co.done = true;
                return co;
            }
            Step(co);
            if (!co.done) coroutines.Add(co);
            return co;
        }

        static void Step(Coroutine co)
        {
            while (true)
            {
                bool more;
                try { more = co.routine.MoveNext(); }
                catch (Exception e)
                {
                    Debug.LogError(e.GetType().Name + " in coroutine of " + co.owner.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
                    more = false;
                }
                if (!more) { co.done = true; return; }
                object current = co.routine.Current;
                co.waitingFor = null;
                co.realtime = false;
                co.resumeAt = double.NaN;
                if (current is WaitForSeconds w) co.resumeAt = Time.time + w.seconds;
                else if (current is WaitForSecondsRealtime r) { co.resumeAt = Time.unscaledTime + r.seconds; co.realtime = true; }
                else if (current is Coroutine nested) { if (nested.done) continue; co.waitingFor = nested; }
                else if (current is IEnumerator inner)
                {
                    Coroutine nestedRoutine = StartCoroutine(co.owner, inner);
                    if (nestedRoutine.done) continue;
                    co.waitingFor = nestedRoutine;
                }
                co.yieldFrame = Time.frameCount;
                return;
            }
        }

        static bool Ready(Coroutine co)
        {
            if (co.waitingFor is Coroutine nested) return nested.done;
            if (!double.IsNaN(co.resumeAt)) return (co.realtime ? Time.unscaledTime : Time.time) >= co.resumeAt - 1e-6;
            // Any other yielded value, null included, resumes on the next frame; Unity resumes
            // WaitForEndOfFrame at the end of the same frame instead.
            return Time.frameCount > co.yieldFrame;
        }

        internal static void AddInvoke(MonoBehaviour target, string method, float time, float repeat)
        {
            invokes.Add(new InvokeEntry { target = target, method = method, next = Time.time + time, repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour target, string method)
        {
            invokes.RemoveAll(i => i.target == (object)target && (method == null || i.method == method));
        }


        // ---- the frame ----

        /// <summary>Runs one frame of dt seconds of unscaled time.</summary>
        public static void Frame(float dt)
        {
            Time.frameCount++;
            Time.unscaledDeltaTime = dt;
            Time.unscaledTime += dt;
            // Unity caps deltaTime at a maximum, but this stub does not, so a long dt passes
            // through whole.
            Time.deltaTime = dt * Time.timeScale;
            Time.time += Time.deltaTime;

            RunStarts();
            Triggers();
            RunStarts();
            // Only Update is called each frame; FixedUpdate and LateUpdate, which Unity also
            // calls, are never sent by this stub.
            foreach (MonoBehaviour mb in Behaviours().Where(b => b.started && b.isActiveAndEnabled).ToList())
                if (mb.isActiveAndEnabled && !mb.destroyed) Call(mb, "Update");
            foreach (Animator animator in AllObjects().Where(go => go.activeInHierarchy).SelectMany(go => go.components.OfType<Animator>()).ToList())
                animator.Advance(Time.deltaTime);
            RunStarts();
            foreach (Coroutine co in coroutines.ToList())
            {
                if (co.done) continue;
                if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) co.done = true;
                else if (Ready(co)) Step(co);
            }
            coroutines.RemoveAll(co => co.done);
            foreach (InvokeEntry entry in invokes.ToList())
            {
                if (!invokes.Contains(entry)) continue;
                if (entry.target.destroyed) { invokes.Remove(entry); continue; }
                if (Time.time < entry.next - 1e-6) continue;
                if (entry.repeat > 0) entry.next += entry.repeat; else invokes.Remove(entry);
                Call(entry.target, entry.method);
            }
            Tick?.Invoke();
            EndOfFrame();
            Input.keysDown.Clear();
        }

        static IEnumerable<MonoBehaviour> Behaviours()
        {
            return AllObjects().SelectMany(go => go.components.OfType<MonoBehaviour>());
        }

        static void RunStarts()
        {
            bool any = true;
            while (any)
            {
                any = false;
                unstarted.RemoveAll(mb => mb.destroyed);
                foreach (MonoBehaviour mb in unstarted.ToList())
                    if (!mb.started && mb.isActiveAndEnabled && !mb.destroyed)
                    {
                        mb.started = true;
                        unstarted.Remove(mb);
                        any = true;
                        Call(mb, "Start");
                    }
            }
        }

        static void Triggers()
        {
            List<BoxCollider2D> colliders = AllObjects().Where(go => go.activeInHierarchy)
                .SelectMany(go => go.components.OfType<BoxCollider2D>()).Where(c => c.enabled).ToList();
            HashSet<(BoxCollider2D, BoxCollider2D)> now = new HashSet<(BoxCollider2D, BoxCollider2D)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    BoxCollider2D a = colliders[i], b = colliders[j];
                    // Any two enabled, overlapping BoxCollider2D on different objects count here.
                    // Unity sends trigger messages only when one of the two is a trigger and a
                    // Rigidbody2D is involved, and it also sends OnTriggerStay2D and
                    // OnTriggerExit2D, which this stub never does.
                    if (a.gameObject == b.gameObject || !a.Overlaps(b)) continue;
                    now.Add((a, b));
                    if (touching.Contains((a, b))) continue;
                    Send(a, b);
                    Send(b, a);
                }
            touching.Clear();
            touching.UnionWith(now);
        }

        static void Send(Collider2D to, Collider2D other)
        {
            if (to.destroyed || other.destroyed || !to.gameObject.activeInHierarchy) return;
            foreach (MonoBehaviour mb in to.gameObject.components.OfType<MonoBehaviour>().ToArray())
                if (!mb.destroyed) Call(mb, "OnTriggerEnter2D", other);
        }

        static void EndOfFrame()
        {
            while (destroyQueue.Count > 0)
            {
                Object obj = destroyQueue[0];
                destroyQueue.RemoveAt(0);
                DestroyNow(obj);
            }
            if (pendingScene != null)
            {
                string name = pendingScene;
                pendingScene = null;
                foreach (GameObject root in roots.ToList())
                    if (!root.keptOnLoad) DestroyNow(root);
                LoadNow(name);
            }
        }

        internal static void RequestScene(string name) { pendingScene = name; }

        /// <summary>Builds the named scene, then wakes its objects as Unity does after loading.</summary>
        public static void LoadNow(string name)
        {
            activeScene = name;
            deferDepth++;
            try { scenes[name](); }
            finally { deferDepth--; }
            FlushAwake();
        }

        /// <summary>Quits as Unity does: OnApplicationPause(true), then OnDestroy everywhere, then PlayerPrefs saved.</summary>
        public static void Shutdown()
        {
            // OnApplicationQuit is never sent in this stub, though Unity sends it to every
            // behaviour when the application quits.
            foreach (MonoBehaviour mb in Behaviours().ToList())
                if (mb.awoken && !mb.destroyed) Call(mb, "OnApplicationPause", true);
            // The scene goes first, then what was kept across loads.
            foreach (GameObject root in roots.OrderBy(r => r.keptOnLoad).ToList()) DestroyNow(root);
            PlayerPrefs.Save();
            QuitRequested = true;
        }
    }
}
