// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.PatternFacet), plain: a facet that keeps its value and accepts every value.
namespace com.weldelia.ee.schema
{
	using net.sf.saxon.om;
	using net.sf.saxon.value;

	public partial class PatternFacet : Facet
	{
		private string value;

		public override string getName()
		{
			return "pattern";
		}

		public override string getValue()
		{
			return value;
		}

		public virtual void setValue(string value)
		{
			this.value = value;
		}

		public override bool testAtomicValue(AtomicValue av)
		{
			return true;
		}

		public override Function getFacetAsFunctionItem()
		{
			return null;
		}
		public virtual string getFlags()
		{
			return flags;
		}

		public PatternFacet(global::net.sf.saxon.Configuration configuration)
		{
		}

		public virtual void setDoNotMerge(bool arg0)
		{
		}

		private string flags;

		public virtual void setFlags(string value3)
		{
			this.flags = value3;
		}

		public virtual void compile(object arg0)
		{
		}
	}
}
