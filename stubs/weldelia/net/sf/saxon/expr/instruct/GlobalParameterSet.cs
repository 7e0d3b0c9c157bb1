// Stand-in: the engine (net.sf.saxon.expr.instruct.GlobalParameterSet), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.expr.instruct
{
	public partial class GlobalParameterSet : java.lang.Object
	{
		public virtual global::net.sf.saxon.om.GroundedValue convertParameterValue(object arg0, object arg1, bool arg2, global::net.sf.saxon.expr.XPathContextMajor context)
		{
			return default;
		}

		public virtual void put(object arg0, object arg1)
		{
		}

		public virtual global::net.sf.saxon.om.GroundedValue get(object arg0)
		{
			return default;
		}
	}
}
