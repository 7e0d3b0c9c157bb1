// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Executable).
namespace net.sf.saxon.expr.instruct
{
	public class Executable : java.lang.Object
	{
		public virtual net.sf.saxon.functions.FunctionLibrary getFunctionLibrary()
		{
			return null;
		}

		public virtual void setTopLevelPackage(global::net.sf.saxon.expr.PackageData topLevelPackage)
		{
		}

		public virtual void setSchemaAware(bool arg0)
		{
		}
	}
}
