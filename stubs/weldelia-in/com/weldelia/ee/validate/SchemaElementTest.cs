// Stand-in: the missing com.weldelia core (com.weldelia.ee.validate.SchemaElementTest), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.validate
{
	public partial class SchemaElementTest : net.sf.saxon.pattern.NodeTest
	{
		public virtual bool isNillable(object arg0)
		{
			return default;
		}
	}
}
