/*
 * Checks that EMPTY_VALUE_ARRAY, read through the __Fields holder, has no elements.
 */
using net.sf.saxon.om;
using Xunit;

namespace com.weldelia.Tests
{
	public class ValueRepresentationTests
	{
		[Fact]
		public void EmptyValueArrayReadThroughTheFieldsHolderIsAnEmptyArray()
		{
			Assert.Empty(ValueRepresentation.__Fields.EMPTY_VALUE_ARRAY);
		}
	}
}
