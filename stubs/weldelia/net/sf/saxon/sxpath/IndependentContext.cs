// Stand-in: the engine (net.sf.saxon.sxpath.IndependentContext), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.sxpath
{
	public partial class IndependentContext : java.lang.Object
	{
		/// <summary>
		/// Setters here ignore their values and declareVariable returns null, whereas Saxon stores
		/// them and returns the declared variable.
		/// </summary>
		public virtual void issueWarning(string message, net.sf.saxon.expr.parser.Location location)
		{
		}

		public IndependentContext(global::net.sf.saxon.Configuration arg0)
		{
		}

		public virtual void setDefaultElementNamespace(string arg0)
		{
		}

		public virtual void setNamespaceResolver(global::net.sf.saxon.om.NamespaceResolver arg0)
		{
		}

		public virtual void setBaseURI(string arg0)
		{
		}

		public virtual global::net.sf.saxon.expr.PackageData getPackageData()
		{
			return default;
		}

		public virtual void setSchemaAware(bool arg0)
		{
		}

		public virtual global::net.sf.saxon.sxpath.XPathVariable declareVariable(string arg0, string arg1)
		{
			return default;
		}
	}
}
