using com.weldelia.xsltextn;
using net.sf.saxon.expr;
using net.sf.saxon.expr.sort;
using net.sf.saxon.om;
using Xunit;

namespace com.weldelia.Tests
{
	public class MergeInstrTests
	{
		/// <summary>Selects nothing; also stands for a merge-key attribute.</summary>
		private sealed class Nothing : Expression
		{
			public override SequenceIterator iterate(XPathContext context) => new EmptyIterator();
		}

		/// <summary>A merge key with lang, order and case-order given; each source has its own object.</summary>
		private sealed class Key : SortKeyDefinition
		{
			public override Expression getLanguage() => new Nothing();

			public override Expression getOrder() => new Nothing();

			public override Expression getCaseOrder() => new Nothing();
		}

		private static MergeInstr.MergeSource Source() =>
			new MergeInstr.MergeSource(new Nothing(), new Nothing(), new SortKeyDefinition[] { new Key() });

		[Fact]
		public void TwoSourcesWithAgreeingMergeKeysMerge()
		{
			MergeInstr merge = new MergeInstr(new[] { Source(), Source() }, new Nothing());

			Assert.NotNull(merge.iterate(new XPathContextMajor()));
		}
	}
}
