// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.ElementDecl), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class ElementDecl : SchemaStructure, Term, net.sf.saxon.type.SchemaComponent, SerializableSchemaComponent, ComponentWithValueConstraint, UserSchemaComponent
	{
		public virtual global::net.sf.saxon.om.StructuredQName getComponentName()
		{
			return default;
		}

		public virtual bool validate(global::com.weldelia.ee.schema.SchemaCompiler compiler)
		{
			return default;
		}

		public virtual global::net.sf.saxon.type.SchemaType getType()
		{
			return default;
		}

		public virtual global::java.util.Collection getSubstitutionGroupMembers()
		{
			return default;
		}

		public virtual int getFingerprint()
		{
			return default;
		}

		public virtual bool isGlobal()
		{
			return default;
		}

		public virtual void fixupSubstitutionGroup(global::com.weldelia.ee.schema.SchemaCompiler arg0)
		{
		}

		public virtual void addTypeAlternative(global::com.weldelia.ee.schema.TypeAlternative arg0)
		{
		}

		public ElementDecl(global::com.weldelia.config.EnterpriseConfiguration arg0, object arg1, global::javax.xml.transform.SourceLocator arg2)
		{
		}

		public virtual void setNamespaceResolver(object arg0)
		{
		}

		public virtual void setElementName(global::net.sf.saxon.om.StructuredQName arg0)
		{
		}

		public virtual void setAbstract(bool arg0)
		{
		}

		public virtual void setBlock(object arg0)
		{
		}

		public virtual void setValueConstraint(global::com.weldelia.ee.schema.ValueConstraint arg0)
		{
		}

		public virtual void setFinalProhibitions(object arg0)
		{
		}

		public virtual void addSubstitutionGroupHead(object arg0)
		{
		}

		public virtual void setTypeReference(global::com.weldelia.ee.schema.TypeReference arg0)
		{
		}

		public virtual void setNillable(bool arg0)
		{
		}

		public virtual void setContainingComplexType(object arg0)
		{
		}

		public virtual void setContainingModelGroup(object arg0)
		{
		}

		public virtual void addIdentityConstraint(global::com.weldelia.ee.schema.IdentityConstraintReference arg0)
		{
		}

		public virtual int getTypeFingerprint()
		{
			return default;
		}
	}
}
