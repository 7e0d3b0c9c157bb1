// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.UserAtomicType).
namespace net.sf.saxon.type
{
	public class UserAtomicType : java.lang.Object
	{
		public virtual bool isCompilable() { return default; }
	}
}
