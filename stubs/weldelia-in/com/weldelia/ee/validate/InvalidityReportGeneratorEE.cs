// Stand-in: the missing com.weldelia core (com.weldelia.ee.validate.InvalidityReportGeneratorEE), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.validate
{
	public partial class InvalidityReportGeneratorEE : net.sf.saxon.lib.InvalidityReportGenerator
	{
		public virtual void endReporting()
		{
		}

		public virtual global::net.sf.saxon.s9api.Destination getDestination()
		{
			return destination;
		}

		private global::net.sf.saxon.s9api.Destination destination;

		public virtual void setDestination(global::net.sf.saxon.s9api.Destination arg0)
		{
			this.destination = arg0;
		}

		public virtual void startReporting(object arg0)
		{
		}
	}
}
