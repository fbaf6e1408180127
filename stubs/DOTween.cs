// Stand-in for the DOTween plug-in (DG.Tweening): the shortcut tweens that src/ starts, advanced
// by the stand-in's frame loop in game time, with eases, yoyo loops, a delay and callbacks.
// Written from how src/ calls it; not DOTween's code.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DG.Tweening
{
	/// <summary>
	/// Each shortcut call puts a Tweener with a closure into one shared list. Each
	/// TweenManager.Update calls Advance, which, once the delay has passed, reads the start value
	/// once, maps elapsed time through loops, yoyo and the ease curve to a 0..1 position, and
	/// applies it. Advance then reports whether the tween is done, and the manager drops it when it
	/// is.
	/// </summary>
	public delegate void TweenCallback();

	public enum Ease { Unset, Linear, OutQuad, OutCirc, InOutBack, InBounce }

	public enum LoopType { Restart, Yoyo }

	public class Tween
	{
		internal float duration, delay, elapsed;
		internal int loops = 1;
		internal LoopType loopType;
		internal Ease ease = Ease.OutQuad;
		internal TweenCallback onUpdate, onComplete;
		/// <summary>Reads the start value when the tween starts and gives the setter for a 0..1 position.</summary>
		internal Func<Action<float>> begin;
		Action<float> apply;

		/// <summary>Moves the tween on by dt seconds; true when it has ended.</summary>
		internal bool Advance(float dt)
		{
			elapsed += dt;
			if (elapsed < delay)
				return false;
			if (apply == null)
				apply = begin();
			float local = elapsed - delay;
			bool done = loops > 0 && local >= duration * loops;
			int loop = duration <= 0f ? loops - 1 : done ? loops - 1 : (int)(local / duration);
			float t = done || duration <= 0f ? 1f : (local - loop * duration) / duration;
			if (loopType == LoopType.Yoyo && loop % 2 == 1)
				t = 1f - t;
			apply(Evaluate(ease, t));
			onUpdate?.Invoke();
			if (done)
				onComplete?.Invoke();
			return done;
		}

		internal static float Evaluate(Ease ease, float t)
		{
			switch (ease)
			{
				case Ease.Linear:
					return t;
				case Ease.OutCirc:
					return (float)Math.Sqrt(1 - (t - 1) * (t - 1));
				case Ease.InOutBack:
					const float s = 1.70158f * 1.525f;
					return t < 0.5f
						? (2 * t) * (2 * t) * ((s + 1) * 2 * t - s) / 2
						: ((2 * t - 2) * (2 * t - 2) * ((s + 1) * (2 * t - 2) + s) + 2) / 2;
				case Ease.InBounce:
					return 1 - OutBounce(1 - t);
				default:
					return 1 - (1 - t) * (1 - t);
			}
		}

		static float OutBounce(float t)
		{
			const float n = 7.5625f, d = 2.75f;
			if (t < 1 / d)
				return n * t * t;
			if (t < 2 / d)
				return n * (t -= 1.5f / d) * t + 0.75f;
			if (t < 2.5f / d)
				return n * (t -= 2.25f / d) * t + 0.9375f;
			return n * (t -= 2.625f / d) * t + 0.984375f;
		}
	}

	public class Tweener : Tween { }

	internal static class TweenManager
	{
		internal static readonly List<Tween> tweens = new List<Tween>();

		internal static Tweener Start(float duration, Func<Action<float>> begin)
		{
			Tweener t = new Tweener { duration = duration, begin = begin };
			tweens.Add(t);
			return t;
		}

		internal static void Update(float dt)
		{
			foreach (Tween t in tweens.ToList())
				Engine.Guard(() =>
				{
					if (t.Advance(dt))
						tweens.Remove(t);
				});
		}

		internal static float Lerp(float a, float b, float t) { return a + (b - a) * t; }

		internal static Vector3 Lerp(Vector3 a, Vector3 b, float t) { return new Vector3(Lerp(a.x, b.x, t), Lerp(a.y, b.y, t), Lerp(a.z, b.z, t)); }
	}

	public static class ShortcutExtensions
	{
		/// <summary>
		/// The snapping argument is ignored here and in DOMoveY and DOAnchorPos. Values are never
		/// rounded to whole numbers, which DOTween does when snapping is true.
		/// </summary>
		public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			return TweenManager.Start(duration, () => { Vector3 from = target.position; return t => target.position = TweenManager.Lerp(from, endValue, t); });
		}

		public static Tweener DOMoveY(this Transform target, float endValue, float duration, bool snapping = false)
		{
			return TweenManager.Start(duration, () =>
			{
				float from = target.position.y;
				return t => target.position = new Vector3(target.position.x, TweenManager.Lerp(from, endValue, t), target.position.z);
			});
		}

		public static Tweener DOScale(this Transform target, float endValue, float duration)
		{
			return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
		}

		public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
		{
			return TweenManager.Start(duration, () => { Vector3 from = target.localScale; return t => target.localScale = TweenManager.Lerp(from, endValue, t); });
		}

		public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
		{
			return TweenManager.Start(duration, () => { Vector3 from = target.anchoredPosition; return t => target.anchoredPosition = TweenManager.Lerp(from, endValue, t); });
		}

		public static Tweener DOColor(this Camera target, Color endValue, float duration)
		{
			return TweenManager.Start(duration, () =>
			{
				Color from = target.backgroundColor;
				return t => target.backgroundColor = new Color(TweenManager.Lerp(from.r, endValue.r, t), TweenManager.Lerp(from.g, endValue.g, t), TweenManager.Lerp(from.b, endValue.b, t), TweenManager.Lerp(from.a, endValue.a, t));
			});
		}

		public static Tweener DOFade(this AudioSource target, float endValue, float duration)
		{
			return TweenManager.Start(duration, () => { float from = target.volume; return t => target.volume = TweenManager.Lerp(from, endValue, t); });
		}
	}

	public static class TweenSettingsExtensions
	{
		public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
		public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween { t.loops = loops; t.loopType = loopType; return t; }
		public static T SetDelay<T>(this T t, float delay) where T : Tween { t.delay = delay; return t; }
		public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween { t.onUpdate = action; return t; }
		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
	}
}
