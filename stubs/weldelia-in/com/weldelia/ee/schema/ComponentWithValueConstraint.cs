// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.ComponentWithValueConstraint), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial interface ComponentWithValueConstraint
	{
		public static string fwm(global::com.weldelia.ee.schema.AttributeDecl arg0)
		{
			return default;
		}

		public static global::net.sf.saxon.om.Sequence fwj(global::com.weldelia.ee.schema.AttributeDecl arg0, global::com.weldelia.ee.schema.ComponentWithValueConstraint component)
		{
			return default;
		}

		public static global::com.weldelia.ee.schema.ValueConstraint fwh(global::com.weldelia.ee.schema.AttributeDecl arg0)
		{
			return default;
		}

		public static global::com.weldelia.ee.schema.ValueConstraint fwi(global::com.weldelia.ee.schema.AttributeDecl arg0)
		{
			return default;
		}

		public static string fwk(global::com.weldelia.ee.schema.AttributeDecl arg0)
		{
			return default;
		}

		public static global::net.sf.saxon.om.AtomicSequence fwl(global::com.weldelia.ee.schema.AttributeDecl arg0)
		{
			return default;
		}

		public static global::net.sf.saxon.om.AtomicSequence fwn(global::com.weldelia.ee.schema.AttributeDecl arg0)
		{
			return default;
		}

		void setValueConstraint(global::com.weldelia.ee.schema.ValueConstraint valueConstraint)
		{
		}
	}
}
