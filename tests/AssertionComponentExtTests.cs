/*
 * Checks that an assertion component reports its argument types from its action. A comparer
 * supplies a first and a second type, while a plain action supplies only the first and the second
 * comes back null.
 */
using System;
using UnityTest;
using Xunit;

public class AssertionComponentExtTests {
	/// <summary>
	/// A comparer with two different types, so the two reported types can be told apart.
	/// </summary>
	private class FloatToIntComparer : ComparerBase {
		public override Type GetParameterType() { return typeof(float); }
		public override Type GetSecondParameterType() { return typeof(int); }
	}

	private class BoolAction : ActionBase {
		public override Type GetParameterType() { return typeof(bool); }
	}

	[Fact]
	public void ComparerGivesBothTypesAndAnotherActionOnlyItsFirst() {
		AssertionComponent assertion = new AssertionComponent { Action = new FloatToIntComparer() };
		Assert.Equal(typeof(float), assertion.GetFirstArgumentType());
		Assert.Equal(typeof(int), assertion.GetSecondArgumentType());

		assertion.Action = new BoolAction();
		Assert.Equal(typeof(bool), assertion.GetFirstArgumentType());
		// A non-comparer action has no second argument, so the component returns null.
		Assert.Null(assertion.GetSecondArgumentType());
	}
}
