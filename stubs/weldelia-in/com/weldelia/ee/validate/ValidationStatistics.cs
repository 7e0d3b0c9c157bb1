// Stand-in: the missing com.weldelia core (com.weldelia.ee.validate.ValidationStatistics), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.validate
{
	public partial class ValidationStatistics : java.lang.Object
	{
		public object recipient;

		public virtual void report(global::net.sf.saxon.s9api.Processor processor, global::net.sf.saxon.s9api.Destination destination)
		{
		}
	}
}
