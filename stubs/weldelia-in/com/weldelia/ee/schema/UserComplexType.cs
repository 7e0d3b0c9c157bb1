// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.UserComplexType), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class UserComplexType : UserDefinedType, net.sf.saxon.type.ComplexType
	{
		public virtual global::net.sf.saxon.om.Sequence getComponentAsFunction()
		{
			return default;
		}

		public virtual void compile(global::com.weldelia.ee.schema.SchemaCompiler compiler)
		{
		}

		public UserComplexType(object arg0, global::javax.xml.transform.SourceLocator arg1)
		{
		}

		public virtual void setParticle(global::com.weldelia.ee.schema.Particle arg0)
		{
		}

		public virtual void setVariety(int arg0)
		{
		}

		public virtual void setBaseTypeReference(global::com.weldelia.ee.schema.TypeReference arg0)
		{
		}

		public virtual void validate(global::com.weldelia.ee.schema.SchemaCompiler arg0)
		{
		}

		public virtual string isSubsumedBy(global::com.weldelia.ee.schema.UserComplexType redefinedGroup, global::com.weldelia.ee.schema.SchemaCompiler compiler)
		{
			return default;
		}

		public virtual int getFingerprint()
		{
			return default;
		}

		public virtual void setContainingDeclaration(object arg0, bool arg1)
		{
		}

		public virtual bool isSimpleContent()
		{
			return default;
		}

		public virtual void addAssertion(global::com.weldelia.ee.schema.Assertion assertion)
		{
		}

		public virtual void addNonInheritedAttributeUse(global::com.weldelia.ee.schema.AttributeUse arg0)
		{
		}

		public virtual void setNonInheritedAnyAttribute(global::com.weldelia.ee.schema.AttributeWildcard attributeWildcard)
		{
		}

		private global::com.weldelia.ee.schema.fsa.FiniteStateMachine finiteStateMachine;

		public virtual void setFiniteStateMachine(global::com.weldelia.ee.schema.fsa.FiniteStateMachine arg0)
		{
			this.finiteStateMachine = arg0;
		}

		public virtual global::net.sf.saxon.om.StructuredQName getStructuredQName()
		{
			return default;
		}

		public virtual void setSimpleContentTypeReference(global::com.weldelia.ee.schema.TypeReference arg0)
		{
		}

		public virtual void setOpenContentWildcard(global::com.weldelia.ee.schema.Wildcard arg0, string arg1, bool arg2)
		{
		}

		public virtual global::com.weldelia.ee.schema.fsa.FiniteStateMachine getFiniteStateMachine()
		{
			return finiteStateMachine;
		}

		public virtual void setEmptyCombinedAttributeGroup()
		{
		}

		public virtual void setTypeName(global::net.sf.saxon.om.StructuredQName arg0, int num)
		{
		}

		public virtual void setAbstract(bool flag)
		{
		}

		public virtual void setDerivationMethodName(string value6)
		{
		}

		public virtual void setBlock(int blockValue)
		{
		}

		public virtual void setFinalProhibitions(int finalValue)
		{
		}
	}
}
