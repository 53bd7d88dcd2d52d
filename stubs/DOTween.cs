// Stand-in for the DOTween tweening plug-in (DG.Tweening): tweens and sequences interpolated on the
// engine clock, ticked once a frame, with the settings and Transform shortcuts the scripts call.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public enum Ease { Unset, Linear, InOutSine, OutQuad, OutBounce }
    public enum LoopType { Restart, Yoyo }
    public enum UpdateType { Normal, Late, Fixed }
    public enum RotateMode { Fast, FastBeyond360 }
    public enum LogBehaviour { Default, Verbose, ErrorsOnly }

    public delegate void TweenCallback();

    public static class DOTween
    {
        /// <summary>
        /// The body is empty, so recycling, safe mode and log behaviour are never set. Real DOTween
        /// applies these settings.
        /// </summary>
        public static void Init(bool recycleAllByDefault, bool useSafeMode, LogBehaviour logBehaviour) { }

        public static Sequence Sequence() { return new Sequence(); }
    }

    /// <summary>
    /// A tween's timeline: its delay, then its duration once per loop. Render(t) shows the state at
    /// time t of that timeline; start values are captured the first time it renders past the delay.
    /// </summary>
    public abstract class Tween
    {
        internal float delay;
        internal int loops = 1;
        internal LoopType loopType;
        internal Ease ease = Ease.Unset;
        internal AnimationCurve curve;
        internal bool unscaled, playing = true, killed, completed, captured;
        internal float position;
        internal Sequence parent;
        internal TweenCallback onComplete;

        protected Tween() { TweenRunner.Add(this); }

        internal abstract float Duration { get; }
        internal float FullDuration { get { return loops < 0 ? float.PositiveInfinity : delay + Duration * loops; } }
        protected virtual Ease DefaultEase { get { return Ease.OutQuad; } }
        internal abstract bool TargetGone();
        protected virtual void Capture() { }
        protected abstract void Apply(float p);

        internal void Render(float t)
        {
            if (t < delay) return;
            if (!captured) { Capture(); captured = true; }
            float local = t - delay, d = Duration, frac = 1f;
            int loop = 0;
            if (float.IsInfinity(d)) { Apply(local); return; }
            if (d > 0)
            {
                loop = (int)Math.Floor(local / d);
                frac = (local - loop * d) / d;
            }
            if (d <= 0 || (loops >= 0 && loop >= loops)) { loop = Math.Max(loops, 1) - 1; frac = 1f; }
            if (loopType == LoopType.Yoyo && loop % 2 == 1) frac = 1f - frac;
            Apply(Evaluate(frac));
        }

        float Evaluate(float t)
        {
            if (curve != null) return curve.Evaluate(t);
            switch (ease == Ease.Unset ? DefaultEase : ease)
            {
                case Ease.Linear: return t;
                case Ease.InOutSine: return -((float)Math.Cos(Math.PI * t) - 1f) / 2f;
                case Ease.OutBounce:
                    if (t < 1f / 2.75f) return 7.5625f * t * t;
                    if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
                    if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
                    t -= 2.625f / 2.75f;
                    return 7.5625f * t * t + 0.984375f;
                default: return 1f - (1f - t) * (1f - t);
            }
        }

        internal void Complete()
        {
            completed = true;
            playing = false;
            killed = true;
            if (onComplete == null) return;
            try { onComplete(); }
            catch (Exception e) { Debug.LogError(e.GetType().Name + " in tween OnComplete: " + e.Message + "\n" + e.StackTrace); }
        }
    }

    /// <summary>One value of a target: a Vector3 read and written through delegates, moved in a given way.</summary>
    public class Tweener : Tween
    {
        internal enum Kind { Set, Jump, Shake, Blend }

        readonly UnityEngine.Object target;
        readonly Func<Vector3> get;
        readonly Action<Vector3> set;
        readonly Kind kind;
        internal Vector3 startValue, endValue;
        internal float duration, jumpPower;
        internal int axis = -1, vibrato;
        internal bool snapping, fadeOut;
        internal RotateMode? rotateMode;
        Vector3 applied, shakeOffset;
        int shakeStep = -1;

        internal Tweener(UnityEngine.Object target, Func<Vector3> get, Action<Vector3> set, Vector3 endValue, float duration, Kind kind = Kind.Set)
        {
            this.target = target;
            this.get = get;
            this.set = set;
            this.endValue = endValue;
            this.duration = duration;
            this.kind = kind;
        }

        internal override float Duration { get { return duration; } }
        internal override bool TargetGone() { return target == null; }

        protected override void Capture()
        {
            startValue = get();
            applied = Vector3.zero;
            shakeStep = -1;
            if (rotateMode == RotateMode.Fast)
                endValue = startValue + new Vector3(Turn(startValue.x, endValue.x), Turn(startValue.y, endValue.y), Turn(startValue.z, endValue.z));
        }

        static float Turn(float from, float to)
        {
            float d = (to - from) % 360f;
            if (d > 180f) d -= 360f;
            if (d < -180f) d += 360f;
            return d;
        }

        /// <summary>As in DOTween, a start value that is not of the tween's type is refused and changes nothing.</summary>
        internal void ChangeStart(object value, float newDuration)
        {
            if (!(value is Vector3 v))
            {
                Debug.LogError("ChangeStartValue: a " + value.GetType().Name + " start value is refused by a Vector3 tween");
                return;
            }
            startValue = v;
            captured = true;
            if (newDuration > 0) duration = newDuration;
        }

        Vector3 Axis(Vector3 v, float f)
        {
            if (axis == 0) v.x = f;
            else if (axis == 1) v.y = f;
            else if (axis == 2) v.z = f;
            else v = new Vector3(f, f, f);
            return v;
        }

        protected override void Apply(float p)
        {
            Vector3 value;
            switch (kind)
            {
                case Kind.Blend:
                    Vector3 now = endValue * p;
                    set(get() + (now - applied));
                    applied = now;
                    return;
                case Kind.Shake:
                    int step = (int)(p * vibrato);
                    if (p >= 1f) shakeOffset = Vector3.zero;
                    else if (step != shakeStep)
                    {
                        shakeStep = step;
                        float fade = fadeOut ? 1f - p : 1f;
                        shakeOffset = new Vector3(endValue.x * UnityEngine.Random.Range(-1f, 1f), endValue.y * UnityEngine.Random.Range(-1f, 1f), endValue.z * UnityEngine.Random.Range(-1f, 1f)) * fade;
                    }
                    set(startValue + shakeOffset);
                    return;
                case Kind.Jump:
                    value = Vector3.LerpUnclamped(startValue, endValue, p);
                    value.y += jumpPower * Math.Abs((float)Math.Sin(p * vibrato * Math.PI));
                    break;
                default:
                    value = Vector3.LerpUnclamped(startValue, endValue, p);
                    break;
            }
            if (snapping) value = new Vector3(Mathf.Round(value.x), Mathf.Round(value.y), Mathf.Round(value.z));
            if (axis >= 0) value = Axis(get(), axis == 0 ? value.x : axis == 1 ? value.y : value.z);
            set(value);
        }
    }

    /// <summary>Tweens and intervals played one after another; appended tweens are driven by it alone.</summary>
    public class Sequence : Tween
    {
        readonly List<Tween> items = new List<Tween>();
        readonly List<float> intervals = new List<float>();

        internal Sequence() { }

        protected override Ease DefaultEase { get { return Ease.Linear; } }

        internal override float Duration
        {
            get
            {
                float total = 0;
                for (int i = 0; i < items.Count; i++) total += items[i] == null ? intervals[i] : items[i].FullDuration;
                return total;
            }
        }

        internal override bool TargetGone() { return items.Exists(t => t != null && !t.killed && t.TargetGone()); }

        public Sequence Append(Tween t)
        {
            if (t == null || t.parent != null) return this;
            t.parent = this;
            items.Add(t);
            intervals.Add(0);
            return this;
        }

        public Sequence AppendInterval(float interval)
        {
            items.Add(null);
            intervals.Add(interval);
            return this;
        }

        /// <summary>Later items rewind to their start (last first), then the earlier ones and the current one play forward.</summary>
        protected override void Apply(float p)
        {
            float d = Duration, time = float.IsInfinity(d) ? p : p * d;
            float[] starts = new float[items.Count];
            float s = 0;
            for (int i = 0; i < items.Count; i++)
            {
                starts[i] = s;
                s += items[i] == null ? intervals[i] : items[i].FullDuration;
            }
            for (int i = items.Count - 1; i >= 0; i--)
                if (items[i] != null && !items[i].killed && items[i].captured && starts[i] > time) items[i].Render(items[i].delay);
            for (int i = 0; i < items.Count; i++)
                if (items[i] != null && !items[i].killed && starts[i] <= time) items[i].Render(Math.Min(time - starts[i], items[i].FullDuration));
        }
    }

    /// <summary>Advances every tween that is not inside a sequence, once a frame after the scripts.</summary>
    static class TweenRunner
    {
        static readonly List<Tween> tweens = new List<Tween>();
        static bool hooked;

        internal static void Add(Tween t)
        {
            if (!hooked) { Engine.Tick += Update; hooked = true; }
            tweens.Add(t);
        }

        static void Update()
        {
            foreach (Tween t in tweens.ToArray())
            {
                if (t.parent == null && !t.killed && t.TargetGone()) t.Kill();
                if (t.killed || t.parent != null) { tweens.Remove(t); continue; }
                if (!t.playing) continue;
                t.position += t.unscaled ? Time.unscaledDeltaTime : Time.deltaTime;
                bool ended = t.position >= t.FullDuration - 1e-5f;
                t.Render(ended ? t.FullDuration : t.position);
                if (ended && !t.killed) { tweens.Remove(t); t.Complete(); }
            }
        }

        internal static void Revive(Tween t) { if (!tweens.Contains(t)) tweens.Add(t); }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetLoops<T>(this T t, int loops) where T : Tween { if (t != null) t.loops = loops == 0 ? 1 : loops; return t; }
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween { if (t != null) { t.SetLoops(loops); t.loopType = loopType; } return t; }
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { if (t != null) { t.ease = ease; t.curve = null; } return t; }
        public static T SetEase<T>(this T t, AnimationCurve curve) where T : Tween { if (t != null) t.curve = curve; return t; }
        public static T SetDelay<T>(this T t, float delay) where T : Tween { if (t != null) t.delay = delay; return t; }
        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween { if (t != null) t.unscaled = isIndependentUpdate; return t; }
        /// <summary>
        /// updateType is ignored here, so every tween is ticked in the normal per-frame update.
        /// Real DOTween runs Late and Fixed tweens in those update loops.
        /// </summary>
        public static T SetUpdate<T>(this T t, UpdateType updateType, bool isIndependentUpdate) where T : Tween { return t.SetUpdate(isIndependentUpdate); }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { if (t != null) t.onComplete = action; return t; }

        public static Tweener ChangeStartValue(this Tweener t, object newStartValue, float newDuration = -1)
        {
            if (t != null && !t.killed) t.ChangeStart(newStartValue, newDuration);
            return t;
        }
    }

    public static class TweenExtensions
    {
        public static T Pause<T>(this T t) where T : Tween { if (t != null) t.playing = false; return t; }
        public static bool IsPlaying(this Tween t) { return t != null && t.playing && !t.killed; }
        public static void Kill(this Tween t) { if (t != null) { t.killed = true; t.playing = false; } }

        /// <summary>Rewinds to the start values (if captured) and plays again from the beginning.</summary>
        public static void Restart(this Tween t, bool includeDelay = true)
        {
            if (t == null || t.killed || t.parent != null) return;
            if (t.captured) t.Render(t.delay);
            t.position = includeDelay ? 0 : t.delay;
            t.playing = true;
            TweenRunner.Revive(t);
        }
    }

    public static class ShortcutExtensions
    {
        static Tweener Position(Transform t, Vector3 end, float duration, bool snapping, int axis)
        {
            Tweener tw = new Tweener(t, () => t.localPosition, v => t.localPosition = v, end, duration);
            tw.snapping = snapping;
            tw.axis = axis;
            return tw;
        }

        public static Tweener DOLocalMove(this Transform t, Vector3 endValue, float duration, bool snapping = false) { return Position(t, endValue, duration, snapping, -1); }
        public static Tweener DOLocalMoveX(this Transform t, float endValue, float duration, bool snapping = false) { return Position(t, new Vector3(endValue, 0, 0), duration, snapping, 0); }
        public static Tweener DOLocalMoveY(this Transform t, float endValue, float duration, bool snapping = false) { return Position(t, new Vector3(0, endValue, 0), duration, snapping, 1); }

        public static Tweener DOScale(this Transform t, Vector3 endValue, float duration) { return new Tweener(t, () => t.localScale, v => t.localScale = v, endValue, duration); }
        public static Tweener DOScale(this Transform t, float endValue, float duration) { return t.DOScale(new Vector3(endValue, endValue, endValue), duration); }

        public static Tweener DORotate(this Transform t, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            Tweener tw = new Tweener(t, () => t.localEulerAngles, v => t.localEulerAngles = v, endValue, duration);
            tw.rotateMode = mode;
            return tw;
        }

        /// <summary>
        /// randomness is ignored here, so each axis gets a fully random offset within ±strength. In
        /// real DOTween, randomness limits how far the shake direction varies.
        /// </summary>
        public static Tweener DOShakeRotation(this Transform t, float duration, Vector3 strength, int vibrato, float randomness, bool fadeOut)
        {
            Tweener tw = new Tweener(t, () => t.localEulerAngles, v => t.localEulerAngles = v, strength, duration, Tweener.Kind.Shake);
            tw.vibrato = Math.Max(vibrato, 1);
            tw.fadeOut = fadeOut;
            tw.ease = Ease.Linear;
            return tw;
        }

        public static Tweener DOBlendableLocalMoveBy(this Transform t, Vector3 byValue, float duration)
        {
            return new Tweener(t, () => t.localPosition, v => t.localPosition = v, byValue, duration, Tweener.Kind.Blend);
        }

        /// <summary>x and z go straight to the end; y goes there too, plus numJumps arcs of height jumpPower.</summary>
        public static Sequence DOLocalJump(this Transform t, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping = false)
        {
            Tweener jump = new Tweener(t, () => t.localPosition, v => t.localPosition = v, endValue, duration, Tweener.Kind.Jump);
            jump.jumpPower = jumpPower;
            jump.vibrato = Math.Max(numJumps, 1);
            jump.snapping = snapping;
            jump.ease = Ease.Linear;
            return DOTween.Sequence().Append(jump);
        }
    }
}
