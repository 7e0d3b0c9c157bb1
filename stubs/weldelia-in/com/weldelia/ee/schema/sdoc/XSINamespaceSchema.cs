// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.sdoc.XSINamespaceSchema), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema.sdoc
{
	public partial class XSINamespaceSchema : java.lang.Object
	{
		public static global::com.weldelia.ee.schema.PreparedSchema buildSchema(global::com.weldelia.config.EnterpriseConfiguration config)
		{
			return default;
		}
	}
}
