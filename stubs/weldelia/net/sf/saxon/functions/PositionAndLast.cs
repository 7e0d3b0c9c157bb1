// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.functions.PositionAndLast).
namespace net.sf.saxon.functions
{
	public class PositionAndLast : java.lang.Object
	{
		public class Position : global::net.sf.saxon.expr.SystemFunction
		{
			public virtual bool isContextPossiblyUndefined() { return default; }
		}
		public class Last : global::net.sf.saxon.expr.SystemFunction
		{
			public virtual bool isContextPossiblyUndefined() { return default; }
		}
	}
}
