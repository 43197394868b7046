// Stand-in for DOTween (DG.Tweening), which no registry serves: each tween moves its value linearly
// over its duration, a step each frame of the engine stand-in (Host.Frame calls DOTween.Step), and is
// dropped when its object is destroyed. SetLoops(-1, LoopType.Yoyo) goes back and forth for ever.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DG.Tweening
{
	public enum LoopType { Yoyo }

	public enum RotateMode { FastBeyond360 }

	public class Tweener
	{
		readonly GameObject owner;
		readonly float duration;
		readonly Action<float> apply;
		int loops = 1;
		float elapsed;

		internal Tweener (GameObject owner, float duration, Action<float> apply)
		{
			this.owner = owner;
			this.duration = duration;
			this.apply = apply;
			DOTween.tweens.Add (this);
		}

		public Tweener SetLoops (int loops, LoopType loopType)
		{
			this.loops = loops;
			return this;
		}

		// Applies this frame's value; true once the tween is over.
		internal bool Step (float deltaTime)
		{
			if (owner != null && owner.destroyed) return true;
			elapsed += deltaTime;
			float p = elapsed / duration;
			bool done = loops >= 0 && p >= loops;
			if (done) p = loops;
			int lap = (int)Math.Ceiling (p) - 1;
			apply (lap % 2 == 0 ? p - lap : 1 - (p - lap));
			return done;
		}
	}

	public static class DOTween
	{
		internal static readonly List<Tweener> tweens = new List<Tweener> ();

		internal static void Step (float deltaTime)
		{
			foreach (var tween in tweens.ToList ())
				if (tween.Step (deltaTime)) tweens.Remove (tween);
		}
	}

	public static class ShortcutExtensions
	{
		public static Tweener DOFade (this CanvasGroup target, float endValue, float duration)
		{
			float from = target.alpha;
			return new Tweener (target.gameObject, duration, t => target.alpha = from + (endValue - from) * t);
		}

		public static Tweener DOFade (this Material target, float endValue, float duration)
		{
			float from = target.color.a;
			return new Tweener (null, duration, t => target.color.a = from + (endValue - from) * t);
		}

		public static Tweener DOMove (this Transform target, Vector3 endValue, float duration)
		{
			var from = target.position;
			return new Tweener (target.gameObject, duration, t => target.position = from + (endValue - from) * t);
		}

		public static Tweener DOLocalMove (this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			var from = target.localPosition;
			return new Tweener (target.gameObject, duration, t => target.localPosition = from + (endValue - from) * t);
		}

		public static Tweener DORotate (this Transform target, Vector3 endValue, float duration, RotateMode mode)
		{
			float from = target.rotation.eulerAngles.z;
			return new Tweener (target.gameObject, duration, t => target.rotation = Quaternion.Euler (0, 0, from + (endValue.z - from) * t));
		}
	}
}
