// Stand-in: the missing com.weldelia core (com.weldelia.ee.validate.ValidationContext), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.validate
{
	public partial class ValidationContext : java.lang.Object
	{
		public virtual global::net.sf.saxon.lib.InvalidityHandler getInvalidityHandler()
		{
			return default;
		}

		public virtual void setXSIType(global::net.sf.saxon.type.SchemaType type)
		{
		}
	}
}
