// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.PatternFacet), plain: a facet that keeps its value and accepts every value (FacetStandIn).
namespace com.weldelia.ee.schema
{
	public partial class PatternFacet : FacetStandIn
	{
		public override string getName()
		{
			return "pattern";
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

		public virtual net.sf.saxon.regex.RegularExpression getRegularExpression()
		{
			return null;
		}
	}
}
