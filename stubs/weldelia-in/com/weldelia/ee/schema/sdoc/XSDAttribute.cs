// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.sdoc.XSDAttribute), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema.sdoc
{
	public partial class XSDAttribute : AnnotationParent
	{
		public virtual global::com.weldelia.ee.schema.AttributeUse getAttributeUse()
		{
			return default;
		}

		public virtual global::com.weldelia.ee.schema.AttributeDecl getAttributeDeclaration()
		{
			return default;
		}
	}
}
