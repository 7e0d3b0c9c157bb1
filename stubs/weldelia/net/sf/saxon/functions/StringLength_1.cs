// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.functions.StringLength_1).
namespace net.sf.saxon.functions
{
	public class StringLength_1 : java.lang.Object
	{
		public virtual int getArity() { return default; }
	}
}
