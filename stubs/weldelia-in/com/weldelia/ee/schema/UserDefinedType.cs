// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.UserDefinedType), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class UserDefinedType : SchemaStructure, net.sf.saxon.type.SchemaType
	{
		public static bool isSameURI(string arg0, string arg1)
		{
			return default;
		}
	}
}
