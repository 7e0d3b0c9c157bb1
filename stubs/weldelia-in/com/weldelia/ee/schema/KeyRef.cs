// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.KeyRef), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class KeyRef : IdentityConstraint
	{
		public override string getConstraintCategory()
		{
			return "keyRef";
		}

		public virtual IdentityConstraint getTarget()
		{
			return default;
		}

		public virtual void setTargetKey(global::com.weldelia.ee.schema.IdentityConstraint identityConstraint)
		{
		}

		public virtual void setTargetComponentName(global::net.sf.saxon.om.StructuredQName arg0)
		{
		}
	}
}
