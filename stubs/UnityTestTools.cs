// Stand-in for Unity Test Tools: an assertion's action reports the type, or for a comparer the
// two types, that it compares.
using System;
using UnityEngine;

namespace UnityTest {
	public class AssertionComponent : MonoBehaviour {
		public ActionBase Action;
	}

	public abstract class ActionBase {
		public abstract Type GetParameterType();
	}

	public abstract class ComparerBase : ActionBase {
		public abstract Type GetSecondParameterType();
	}
}
