/*
 * Models an xs:sequence group. It can match empty content only if every particle can, so a
 * sequence with no particles returns true. It counts as pointless when it holds at most one
 * particle or sits inside another sequence. Validation rejects it if it contains an xs:all group,
 * before any checks in the base class run.
 */
using java.lang;
using net.sf.saxon.type;
namespace com.weldelia.ee.schema
{
    #region 

	public class SequenceModelGroup : ModelGroup
	{
		public SequenceModelGroup()
		{
		}

		public override bool isEmptiable()
		{
			var iter = contentModel.iterator();
			while (iter.hasNext())
			{
				var next = (Particle) iter.next();
				if (!next.isEmptiable())
				{
					return false;
				}
			}
			return true;
		}

		public override bool isPointless(ModelGroup container)
		{
			return ((contentModel.size() == 0 || contentModel.size() == 1 || container is SequenceModelGroup) ? 1 : 0) != 0;
		}

		public override bool validate(SchemaCompiler compiler)
		{
			if (containsAll(false))
			{
				compiler.error("An <xs:sequence> model group must not contain an <xs:all> model group", this);
				return false;
			}
			return base.validate(compiler);
		}

		public override string getCompositorName()
		{
			return "sequence";
		}
	}

    #endregion



}
