// Stand-in: the missing com.weldelia core (com.weldelia.ee.validate.SchemaAttributeTest), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.validate
{
	public partial class SchemaAttributeTest : net.sf.saxon.pattern.NodeTest
	{
		public SchemaAttributeTest(global::com.weldelia.ee.schema.AttributeDecl arg0)
		{
		}
	}
}
