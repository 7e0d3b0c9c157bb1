// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.ComponentWithValueConstraint_DefaultImpls), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class ComponentWithValueConstraint_DefaultImpls : java.lang.Object
	{
		public static global::net.sf.saxon.om.AtomicSequence getFixedValue(global::com.weldelia.ee.schema.AttributeUse arg0)
		{
			return default;
		}

		public static string getDefaultValueLexicalForm(global::com.weldelia.ee.schema.AttributeUse arg0)
		{
			return default;
		}

		public static global::net.sf.saxon.om.Sequence getValueConstraintAsFunction(global::com.weldelia.ee.schema.AttributeUse arg0, global::com.weldelia.ee.schema.ComponentWithValueConstraint component)
		{
			return default;
		}

		public static global::com.weldelia.ee.schema.ValueConstraint getFixedValueConstraint(global::com.weldelia.ee.schema.AttributeUse arg0)
		{
			return default;
		}

		public static global::com.weldelia.ee.schema.ValueConstraint getDefaultValueConstraint(global::com.weldelia.ee.schema.AttributeUse arg0)
		{
			return default;
		}

		public static string getFixedValueLexicalForm(global::com.weldelia.ee.schema.AttributeUse arg0)
		{
			return default;
		}

		public static global::net.sf.saxon.om.AtomicSequence getDefaultValue(global::com.weldelia.ee.schema.AttributeUse arg0)
		{
			return default;
		}
	}
}
