// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.Particle), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	using net.sf.saxon.type;
	using net.sf.saxon.z;

	public abstract partial class Particle : SimpleComponentReference
	{
		public abstract bool isEmptiable();

		public abstract bool isPointless(ModelGroup container);

		public abstract bool validate(SchemaCompiler compiler);

		public abstract void compile(SchemaCompiler compiler);

		public abstract Term getTerm();

		public abstract net.sf.saxon.type.SchemaType getElementParticleType(int elementFingerprint);

		public abstract int getElementParticleCardinality(int elementName);

		public abstract bool containsElementWildcard();

		public abstract void gatherAllPermittedElements(IntHashSet result, bool ignoreWildcards);

		public abstract void serializeParticle(SchemaModelSerializer serializer);

		public virtual void markVulnerableSubParticles()
		{
		}

		public virtual int getMinOccurs()
		{
			return default;
		}

		public virtual void setMinOccurs(object arg0)
		{
		}

		public virtual int getMaxOccurs()
		{
			return default;
		}

		public virtual void setMaxOccurs(object arg0)
		{
		}

		public static int computeParticleCardinality(object arg0, object arg1)
		{
			return default;
		}
	}
}
