/*
 * Exercises GeneratedMethodInfo's bookkeeping for local slots and labels, each test on a fresh
 * method with a Generator attached.
 */
using com.weldelia.ee.bytecode.util;
using Xunit;

namespace com.weldelia.Tests
{
	public class GeneratedMethodInfoTests
	{
		private static GeneratedMethodInfo NewMethod()
		{
			GeneratedMethodInfo method = new GeneratedMethodInfo();
			method.currentGenerator = new Generator(1, null, false, null);
			return method;
		}

		[Fact]
		public void AllocateLocalReusesAReleasedSlotOfTheSameClassOnly()
		{
			GeneratedMethodInfo method = NewMethod();
			java.lang.Class stringClass = ikvm.@internal.ClassLiteral<java.lang.String>.Value;
			// Trace: two String locals get distinct slots. Releasing the first frees its slot, yet
			// an int local still takes another slot, and the next String local gets the released
			// slot back.
			int first = method.allocateLocal(stringClass);
			int second = method.allocateLocal(stringClass);
			Assert.NotEqual(first, second);
			method.releaseLocal(first);
			int integerSlot = method.allocateLocal(java.lang.Integer.TYPE);
			Assert.NotEqual(first, integerSlot);
			Assert.NotEqual(second, integerSlot);
			Assert.Equal(first, method.allocateLocal(stringClass));
		}

		[Fact]
		public void CheckLabelsAcceptsPlacedOrUnusedLabelsAndRejectsAUsedUnplacedOne()
		{
			GeneratedMethodInfo method = NewMethod();
			LabelInfo placed = method.newLabel("loop");
			method.placeLabel(placed);
			// label() marks a label as used. checkLabels passes while every used label has been
			// placed, and an unused, unplaced label is allowed.
			placed.label();
			method.newLabel("unused");
			method.checkLabels();
			Assert.IsAssignableFrom<org.objectweb.asm.Label>(method.newLabel("exit").label());
			java.lang.AssertionError error = Assert.Throws<java.lang.AssertionError>(() => method.checkLabels());
			Assert.Contains("exit", error.Message);
		}

		[Fact]
		public void PlacingALabelTwiceFails()
		{
			GeneratedMethodInfo method = NewMethod();
			// placeNewLabel both creates and places the label, so the following placeLabel is a
			// second placement.
			LabelInfo label = method.placeNewLabel("start");
			Assert.Throws<java.lang.AssertionError>(() => method.placeLabel(label));
		}
	}
}
