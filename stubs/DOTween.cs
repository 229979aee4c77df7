// Stand-in for DOTween (DG.Tweening, with its UI module and TMP shortcuts): tweens move their value over their
// duration, frame by frame by the scaled delta time, then run OnComplete; a tween whose target is destroyed stops.
using System;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease { Linear, InQuart, InQuint }

    public enum LoopType { Restart, Incremental }

    public enum RotateMode { Fast, FastBeyond360, LocalAxisAdd }

    public abstract class Tween
    {
        internal static readonly List<Tween> running = new List<Tween>();
        internal float duration, delay, elapsed;
        internal int loops = 1;
        internal LoopType loopType;
        /// <summary>
        /// An ease left unset stays Linear here, the first enum value, while DOTween starts tweens
        /// with its default ease, OutQuad.
        /// </summary>
        internal Ease ease;
        internal TweenCallback onComplete;
        internal UnityEngine.Object target;
        internal bool begun, done;

        static Tween()
        {
            StandIn.OnFrame += Tick;
            StandIn.Resetting += running.Clear;
        }

        internal Tween() => running.Add(this);

        internal float Full => loops < 0 ? float.PositiveInfinity : delay + duration * loops;
        internal bool Alive => (object)target == null || target != null;

        static void Tick()
        {
            foreach (var t in running.ToList())
            {
                if (!t.Alive)
                {
                    running.Remove(t);
                    continue;
                }
                t.elapsed += Time.deltaTime;
                t.Goto(t.elapsed);
                if (t.elapsed >= t.Full)
                {
                    running.Remove(t);
                    t.Finish();
                }
            }
        }

        internal void Finish()
        {
            done = true;
            if (onComplete != null) StandIn.Run(() => onComplete());
        }

        // Shows the tween as it stands that long after it was started.
        internal void Goto(float time)
        {
            var t = time - delay;
            if (t < 0) return;
            if (!begun)
            {
                begun = true;
                Begin();
            }
            int loop = duration > 0 ? (int)(t / duration) : 0;
            float part = duration > 0 ? t / duration - loop : 1;
            if (loops >= 0 && loop >= loops)
            {
                loop = loops - 1;
                part = 1;
            }
            Render(loop, part);
        }

        internal abstract void Begin();
        internal abstract void Render(int loop, float part);
    }

    // Reads its start values when it starts; an incremental loop goes on from where the last one ended.
    public class Tweener : Tween
    {
        readonly Func<Action<float>> start;
        Action<float> apply;

        internal Tweener(UnityEngine.Object target, float duration, Func<Action<float>> start)
        {
            this.target = target;
            this.duration = duration;
            this.start = start;
        }

        internal override void Begin() => apply = start();
        internal override void Render(int loop, float part) => apply((loopType == LoopType.Incremental ? loop : 0) + Eased(part));
        float Eased(float x) => ease == Ease.InQuart ? x * x * x * x : ease == Ease.InQuint ? x * x * x * x * x : x;
    }

    public sealed class Sequence : Tween
    {
        readonly List<(float at, Tween tween, TweenCallback call)> items = new List<(float, Tween, TweenCallback)>();
        int lastLoop;
        float lastTime = -1;

        internal Sequence() { }

        internal Sequence Add(float at, Tween tween, TweenCallback call)
        {
            if (tween != null) running.Remove(tween);
            duration = Math.Max(duration, at + (tween?.Full ?? 0));
            items.Add((at, tween, call));
            return this;
        }

        internal override void Begin() { }

        internal override void Render(int loop, float part)
        {
            var now = part * duration;
            if (loop != lastLoop)
            {
                lastLoop = loop;
                lastTime = -1;
                foreach (var item in items)
                    if (item.tween != null) item.tween.done = false;
            }
            foreach (var (at, tween, call) in items)
            {
                if (call != null)
                {
                    if (at <= now && at > lastTime) StandIn.Run(() => call());
                }
                else if (now >= at && tween.Alive)
                {
                    tween.Goto(now - at);
                    if (!tween.done && now - at >= tween.Full) tween.Finish();
                }
            }
            lastTime = now;
        }
    }

    public static class DOTween
    {
        public static Sequence Sequence() => new Sequence();
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            t.delay = delay;
            return t;
        }

        public static T SetLoops<T>(this T t, int loops) where T : Tween => t.SetLoops(loops, LoopType.Restart);

        // -1 loops for ever.
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            t.loops = loops == 0 ? 1 : loops;
            t.loopType = loopType;
            return t;
        }

        public static Sequence Append(this Sequence s, Tween t) => s.Add(s.duration, t, null);
        public static Sequence Insert(this Sequence s, float atPosition, Tween t) => s.Add(atPosition, t, null);
        public static Sequence AppendCallback(this Sequence s, TweenCallback callback) => s.Add(s.duration, null, callback);
    }

    public static class TweenExtensions
    {
        // Tweens play from the frame after they are made.
        public static T Play<T>(this T t) where T : Tween => t;
    }

    public static class ShortcutExtensions
    {
        internal static Tweener To(UnityEngine.Object target, float duration, Func<Action<float>> start) => new Tweener(target, duration, start);
        internal static float Lerp(float a, float b, float k) => a + (b - a) * k;
        internal static Vector3 Lerp(Vector3 a, Vector3 b, float k) => new Vector3(Lerp(a.x, b.x, k), Lerp(a.y, b.y, k), Lerp(a.z, b.z, k));

        // A blendable tween adds its share of the change each frame, so that it adds up with other tweens.
        static Tweener By(Transform target, float duration, Vector3 by, Func<Vector3> get, Action<Vector3> set) => To(target, duration, () =>
        {
            float last = 0;
            return k =>
            {
                set(get() + Lerp(Vector3.zero, by, k - last));
                last = k;
            };
        });

        /// <summary>
        /// The snapping flag is ignored in this stub, here and on the other shortcuts that take it,
        /// where DOTween would round the tweened values to whole numbers.
        /// </summary>
        public static Tweener DOBlendableLocalMoveBy(this Transform target, Vector3 byValue, float duration, bool snapping = false) =>
            By(target, duration, byValue, () => target.localPosition, v => target.localPosition = v);

        /// <summary>
        /// The mode is ignored: every mode adds to the local Euler angles, while DOTween's
        /// LocalAxisAdd turns the object about its own axes.
        /// </summary>
        public static Tweener DOBlendableRotateBy(this Transform target, Vector3 byValue, float duration, RotateMode mode = RotateMode.Fast) =>
            By(target, duration, byValue, () => target.localEulerAngles, v => target.localEulerAngles = v);

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false) => To(target, duration, () =>
        {
            var from = target.localPosition;
            return k => target.localPosition = Lerp(from, endValue, k);
        });

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false) => To(target, duration, () =>
        {
            var from = target.localPosition.y;
            return k =>
            {
                var p = target.localPosition;
                p.y = Lerp(from, endValue, k);
                target.localPosition = p;
            };
        });

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false) => To(target, duration, () =>
        {
            var from = target.position;
            return k => target.position = Lerp(from, endValue, k);
        });

        // The angles are tweened as numbers, so every mode turns the long way when asked to.
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast) => To(target, duration, () =>
        {
            var from = target.eulerAngles;
            return k => target.eulerAngles = Lerp(from, endValue, k);
        });

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) => To(target, duration, () =>
        {
            var from = target.localScale;
            return k => target.localScale = Lerp(from, endValue, k);
        });

        public static Tweener DOScaleX(this Transform target, float endValue, float duration) => To(target, duration, () =>
        {
            var from = target.localScale.x;
            return k =>
            {
                var s = target.localScale;
                s.x = Lerp(from, endValue, k);
                target.localScale = s;
            };
        });

        // Stops the tweens on the target where they stand, without their OnComplete.
        public static int DOKill(this Component target) => Tween.running.RemoveAll(t => ReferenceEquals(t.target, target));

        // The tweens here always play, so this counts those on the target.
        public static int DOPlayForward(this Component target) => Tween.running.Count(t => ReferenceEquals(t.target, target));
    }

    public static class DOTweenModuleUI
    {
        public static Tweener DOFade(this Image target, float endValue, float duration) => ShortcutExtensions.To(target, duration, () =>
        {
            var from = target.color.a;
            return k =>
            {
                var c = target.color;
                c.a = ShortcutExtensions.Lerp(from, endValue, k);
                target.color = c;
            };
        });

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration) => ShortcutExtensions.To(target, duration, () =>
        {
            var from = target.alpha;
            return k => target.alpha = ShortcutExtensions.Lerp(from, endValue, k);
        });

        public static Tweener DOAnchorPosY(this RectTransform target, float endValue, float duration, bool snapping = false) =>
            ShortcutExtensions.To(target, duration, () =>
            {
                var from = target.anchoredPosition.y;
                return k => target.anchoredPosition = new Vector2(target.anchoredPosition.x, ShortcutExtensions.Lerp(from, endValue, k));
            });
    }

    public static class ShortcutExtensionsTMPText
    {
        public static Tweener DOFade(this TMP_Text target, float endValue, float duration) => ShortcutExtensions.To(target, duration, () =>
        {
            var from = target.color.a;
            return k =>
            {
                var c = target.color;
                c.a = ShortcutExtensions.Lerp(from, endValue, k);
                target.color = c;
            };
        });
    }
}
