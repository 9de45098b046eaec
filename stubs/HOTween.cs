// Stand-in for HOTween: moves a Vector3 property of its target to the value over the duration,
// frame by frame, then calls OnComplete.
using System.Collections;
using System.Reflection;
using Holoville.HOTween.Core;
using UnityEngine;

namespace Holoville.HOTween.Core {
	public class TweenDelegate {
		public delegate void TweenCallback();
	}
}

namespace Holoville.HOTween {
	public class TweenParms {
		internal string propertyName;
		internal Vector3 endValue;
		internal TweenDelegate.TweenCallback onComplete;

		/// <summary>
		/// Keeps only the last property set, and only a Vector3, unlike HOTween, whose Prop adds
		/// each call's property of any type.
		/// </summary>
		public TweenParms Prop(string propertyName, Vector3 endValue) {
			this.propertyName = propertyName;
			this.endValue = endValue;
			return this;
		}

		public TweenParms OnComplete(TweenDelegate.TweenCallback onComplete) {
			this.onComplete = onComplete;
			return this;
		}
	}

	public static class HOTween {
		private static MonoBehaviour runner = new MonoBehaviour();

		public static void To(object target, float duration, TweenParms parms) {
			runner.StartCoroutine(Tween(target, duration, parms));
		}

		private static IEnumerator Tween(object target, float duration, TweenParms parms) {
			PropertyInfo property = target.GetType().GetProperty(parms.propertyName);
			Vector3 startValue = (Vector3)property.GetValue(target);
			for(float time = 0; time < duration; ) {
				yield return null;
				time += Time.deltaTime;
				property.SetValue(target, Vector3.Lerp(startValue, parms.endValue, time / duration));
			}
			if(parms.onComplete != null) { parms.onComplete(); }
		}
	}
}
