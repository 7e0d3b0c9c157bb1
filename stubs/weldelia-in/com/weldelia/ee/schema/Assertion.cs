// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.Assertion), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class Assertion : java.lang.Object
	{
		public Assertion(global::com.weldelia.config.EnterpriseConfiguration arg0, global::net.sf.saxon.sxpath.XPathExpression expression, global::net.sf.saxon.sxpath.XPathVariable xPathVariable, global::java.util.HashMap arg3, string value)
		{
		}

		public virtual void setStaticContext(global::net.sf.saxon.sxpath.IndependentContext independentContext)
		{
		}
	}
}
