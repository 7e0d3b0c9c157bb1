// Stand-in: the engine (net.sf.saxon.expr.PackageData), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.expr
{
	public partial class PackageData : java.lang.Object
	{
		public PackageData(global::net.sf.saxon.Configuration config)
		{
		}

		public virtual void setLocalLicenseId(object arg0)
		{
		}

		public virtual void setSchemaAware(bool arg0)
		{
		}

		public virtual int getHostLanguage() { return default; }
	}
}
