// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.MissingComponentExceptionImpl), plain: names the reference that found no component.
namespace com.weldelia.ee.schema
{
	public partial class MissingComponentExceptionImpl : net.sf.saxon.type.MissingComponentException
	{
		private readonly ComponentReference reference;

		public MissingComponentExceptionImpl(ComponentReference reference) : base("Missing schema component: " + reference)
		{
			this.reference = reference;
		}
	}
}
