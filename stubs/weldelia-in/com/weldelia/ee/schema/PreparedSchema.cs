// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.PreparedSchema), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class PreparedSchema : java.lang.Object
	{
		public virtual int getLocalLicenseId()
		{
			return default;
		}

		public virtual bool validate(global::com.weldelia.ee.schema.SchemaCompiler arg0)
		{
			return default;
		}

		public virtual global::com.weldelia.ee.schema.AttributeGroupDecl getAttributeGroup(object arg0)
		{
			return default;
		}

		public static global::net.sf.saxon.type.SchemaComponent validateReference(object arg0, global::com.weldelia.ee.schema.SchemaCompiler arg1, bool arg2)
		{
			return default;
		}

		public PreparedSchema(object arg0)
		{
		}

		public virtual global::com.weldelia.ee.schema.ElementDecl getElementDecl(object arg0)
		{
			return default;
		}

		public virtual global::com.weldelia.ee.schema.AttributeDecl getAttributeDecl(global::net.sf.saxon.om.StructuredQName arg0)
		{
			return default;
		}

		public virtual global::com.weldelia.ee.schema.ModelGroupDefinition getGroup(global::net.sf.saxon.om.StructuredQName arg0)
		{
			return default;
		}

		public virtual global::com.weldelia.ee.schema.IdentityConstraint getIdentityConstraint(global::net.sf.saxon.om.StructuredQName arg0)
		{
			return default;
		}

		public virtual void addGlobalParam(global::net.sf.saxon.expr.instruct.GlobalParam arg0)
		{
		}

		public static global::com.weldelia.ee.schema.PreparedSchema merge(global::com.weldelia.ee.schema.PreparedSchema arg0, global::com.weldelia.ee.schema.PreparedSchema arg1)
		{
			return default;
		}

		public virtual global::net.sf.saxon.type.SchemaType getType(object arg0)
		{
			return default;
		}

		public virtual global::java.util.Iterator iterateTypes()
		{
			return default;
		}

		public virtual global::java.util.Iterator iterateElementDeclarations()
		{
			return default;
		}

		public virtual global::java.util.Iterator iterateAttributeDeclarations()
		{
			return default;
		}

		public virtual global::java.util.Iterator iterateModelGroups()
		{
			return default;
		}

		public virtual global::java.util.Iterator iterateAttributeGroups()
		{
			return default;
		}

		public virtual global::java.util.Iterator iterateNotations()
		{
			return default;
		}

		public virtual void addAttributeGroup(global::com.weldelia.ee.schema.AttributeGroupDecl arg0)
		{
		}

		public virtual void addType(object arg0)
		{
		}

		public virtual object getConfiguration()
		{
			return default;
		}

		public virtual void addAttributeDecl(global::com.weldelia.ee.schema.AttributeDecl arg0)
		{
		}

		public virtual void addComponent(global::com.weldelia.ee.schema.ElementParticle arg0)
		{
		}

		public virtual void copyTo(object arg0, global::com.weldelia.ee.schema.SchemaCompiler arg1)
		{
		}

		public virtual void addElementDecl(global::com.weldelia.ee.schema.ElementDecl arg0)
		{
		}

		public virtual global::net.sf.saxon.type.SimpleType getSimpleType(object arg0)
		{
			return default;
		}

		public virtual global::com.weldelia.ee.schema.Notation getNotation(object arg0)
		{
			return default;
		}

		public virtual void addGroup(global::com.weldelia.ee.schema.ModelGroupDefinition modelGroupDefinition)
		{
		}

		public virtual void addNotation(global::com.weldelia.ee.schema.Notation notation)
		{
		}

		public virtual void setLocalLicenseId(object arg0)
		{
		}

		public virtual void addAnonymousType(object arg0)
		{
		}
	}
}
