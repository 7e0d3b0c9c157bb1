// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.ModelGroup), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	using net.sf.saxon.type;

	public abstract partial class ModelGroup : SchemaStructure, Term, net.sf.saxon.type.SchemaComponent
	{
		public virtual net.sf.saxon.om.Function getComponentAsFunction()
		{
			return null;
		}

		public virtual bool isEmptiable()
		{
			return false;
		}

		public virtual bool isPointless(ModelGroup container)
		{
			return false;
		}

		public virtual bool validate(SchemaCompiler compiler)
		{
			return false;
		}

		public virtual void serialize(SchemaModelSerializer serializer)
		{
		}

		public virtual string getCompositorName()
		{
			return null;
		}

		public static readonly global::net.sf.saxon.type.ItemType COMPONENT_FUNCTION_TYPE;

		public java.util.List contentModel;

		public virtual bool containsAll(bool arg0)
		{
			return default;
		}

		public virtual global::net.sf.saxon.type.SchemaType getElementParticleType(int elementName)
		{
			return default;
		}

		public virtual int getElementParticleCardinality(int elementName)
		{
			return default;
		}

		public virtual bool containsElementWildcard()
		{
			return default;
		}

		public virtual void gatherAllPermittedElements(global::net.sf.saxon.z.IntHashSet result, bool ignoreWild)
		{
		}

		public virtual void markVulnerableSubParticles(bool arg0)
		{
		}

		public virtual global::java.util.List getParticles()
		{
			return default;
		}

		public virtual void compile(global::com.weldelia.ee.schema.SchemaCompiler compiler)
		{
		}

		public virtual void addParticle(global::com.weldelia.ee.schema.Particle arg0)
		{
		}
	}
}
