/*
 * Extension methods that report the parameter types of an AssertionComponent's action.
 */
using System;

namespace UnityTest
{
	public static class AssertionComponentExt
	{
		public static Type GetFirstArgumentType (this AssertionComponent assertion)
		{
			return assertion.Action.GetParameterType ();
		}

		public static Type GetSecondArgumentType (this AssertionComponent assertion)
		{
			// Stays null unless the action is a ComparerBase, since only comparers expose a second
			// parameter type.
			Type type = null;
			if (assertion.Action is ComparerBase) {
				type = (assertion.Action as ComparerBase).GetSecondParameterType ();
			}
			return type;
		}
	}
}
