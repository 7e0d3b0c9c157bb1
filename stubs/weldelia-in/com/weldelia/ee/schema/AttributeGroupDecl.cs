// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.AttributeGroupDecl), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class AttributeGroupDecl : SchemaStructure, net.sf.saxon.type.SchemaComponent, SerializableSchemaComponent
	{
		public virtual global::com.weldelia.ee.schema.AttributeWildcard getAttributeWildcard(global::com.weldelia.ee.schema.SchemaCompiler compiler, global::java.util.Stack stack)
		{
			return default;
		}

		public virtual global::net.sf.saxon.om.Sequence getComponentAsFunction()
		{
			return default;
		}

		private global::net.sf.saxon.om.StructuredQName attributeGroupName;

		public virtual void setAttributeGroupName(global::net.sf.saxon.om.StructuredQName arg0)
		{
			this.attributeGroupName = arg0;
		}

		public virtual global::java.util.List getLocalAttributeGroupReferences()
		{
			return default;
		}

		public AttributeGroupDecl(object arg0)
		{
		}

		public virtual void setAnyAttribute(global::com.weldelia.ee.schema.AttributeWildcard arg0)
		{
		}

		public virtual void addAttributeUse(global::com.weldelia.ee.schema.AttributeUse arg0)
		{
		}

		public virtual void addAttributeGroupReference(global::com.weldelia.ee.schema.AttributeGroupReference arg0)
		{
		}

		public virtual global::net.sf.saxon.om.StructuredQName getAttributeGroupName()
		{
			return attributeGroupName;
		}

		public virtual object getDisplayName()
		{
			return default;
		}

		public virtual void setRedefinedAttributeGroupDecl(global::com.weldelia.ee.schema.AttributeGroupDecl redefinedGroup)
		{
		}
	}
}
