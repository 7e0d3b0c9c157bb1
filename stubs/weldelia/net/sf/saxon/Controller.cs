// Stand-in: the engine (net.sf.saxon.Controller), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon
{
	public partial class Controller : java.lang.Object
	{
		public Controller(object arg0)
		{
		}

		public virtual global::net.sf.saxon.expr.instruct.Executable getExecutable()
		{
			return default;
		}

		public virtual global::net.sf.saxon.@event.PipelineConfiguration makePipelineConfiguration()
		{
			return default;
		}
		public virtual global::net.sf.saxon.expr.XPathContextMajor newXPathContext()
		{
			return default;
		}
	}
}
