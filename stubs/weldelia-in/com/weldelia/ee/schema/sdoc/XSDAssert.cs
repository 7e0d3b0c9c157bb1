// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.sdoc.XSDAssert), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema.sdoc
{
	public partial class XSDAssert : SchemaElement
	{
		public partial class CustomizedXPath : net.sf.saxon.sxpath.XPathEvaluator
		{
			public CustomizedXPath(com.weldelia.config.EnterpriseConfiguration config) : base(config)
			{
			}
		}
	}
}
