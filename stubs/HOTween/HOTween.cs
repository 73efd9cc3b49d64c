// Stand-in for the HOTween tween library: a small working replacement written from PopupAni's calls, driven by
// the engine stand-in's frames.
using System;
using System.Collections.Generic;
using UnityEngine;
using Holoville.HOTween.Core;
using Holoville.HOTween.Plugins;

namespace Holoville.HOTween {
	public enum EaseType { EaseInOutBack, EaseOutBounce }

	public class TweenParms {
		internal Dictionary<string, Vector3> props = new Dictionary<string, Vector3>();
		internal EaseType ease;
		internal TweenCallback onComplete;
		// "rotation" takes Euler angles.
		public TweenParms Prop(string property, Vector3 endValue) { props[property] = endValue; return this; }
		public TweenParms Ease(EaseType easeType) { ease = easeType; return this; }
		public TweenParms OnComplete(TweenCallback function) { onComplete = function; return this; }
	}

	public static class HOTween {
		// The tween runs as a behaviour on the target's object, so it moves from the next frame on.
		public static Tweener To(Component target, float duration, TweenParms parms) {
			var tween = target.gameObject.AddComponent<Tweener>();
			tween.target = target;
			tween.duration = duration;
			tween.parms = parms;
			foreach (var p in parms.props) tween.from[p.Key] = tween.Read(p.Key);
			return tween;
		}
	}
}

namespace Holoville.HOTween.Core {
	public delegate void TweenCallback();

	public class Tweener : MonoBehaviour {
		internal Component target;
		internal float duration, elapsed;
		internal TweenParms parms;
		internal Dictionary<string, Vector3> from = new Dictionary<string, Vector3>();

		internal Vector3 Read(string property) {
			var v = target.GetType().GetField(property).GetValue(target);
			return v is Quaternion q ? q.eulerAngles : (Vector3)v;
		}
		void Write(string property, Vector3 v) {
			var f = target.GetType().GetField(property);
			f.SetValue(target, f.FieldType == typeof(Quaternion) ? Quaternion.Euler(v) : (object)v);
		}
		void Update() {
			elapsed += Time.deltaTime;
			float t = Math.Min(elapsed / duration, 1);
			foreach (var p in parms.props)
				Write(p.Key, t < 1 ? from[p.Key] + (p.Value - from[p.Key]) * EaseCurve.Get(parms.ease, t) : p.Value);
			if (t < 1) return;
			Destroy(this);
			if (parms.onComplete != null) parms.onComplete();
		}
	}
}

namespace Holoville.HOTween.Plugins {
	public static class EaseCurve {
		public static float Get(EaseType ease, float t) {
			if (ease == EaseType.EaseInOutBack) {
				// Goes back a little, overshoots and settles.
				const float s = 1.70158f * 1.525f;
				t *= 2;
				if (t < 1) return 0.5f * t * t * ((s + 1) * t - s);
				t -= 2;
				return 0.5f * (t * t * ((s + 1) * t + s) + 2);
			}
			// Bounces into place.
			const float k = 7.5625f, w = 2.75f;
			if (t < 1 / w) return k * t * t;
			if (t < 2 / w) { t -= 1.5f / w; return k * t * t + 0.75f; }
			if (t < 2.5f / w) { t -= 2.25f / w; return k * t * t + 0.9375f; }
			t -= 2.625f / w;
			return k * t * t + 0.984375f;
		}
	}
}
