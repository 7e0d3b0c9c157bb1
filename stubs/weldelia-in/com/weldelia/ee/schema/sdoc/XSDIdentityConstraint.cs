// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.sdoc.XSDIdentityConstraint), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema.sdoc
{
	public partial class XSDIdentityConstraint : AnnotationParent
	{
		public virtual global::com.weldelia.ee.schema.IdentityConstraintReference getIdentityConstraint()
		{
			return default;
		}
	}
}
