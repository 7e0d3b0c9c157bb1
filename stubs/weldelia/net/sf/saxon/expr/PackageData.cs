// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.PackageData).
namespace net.sf.saxon.expr
{
	public class PackageData : java.lang.Object
	{
		public virtual int getHostLanguage() { return default; }
	}
}
