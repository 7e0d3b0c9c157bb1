// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (DedicatedStaticContext).
namespace net.sf.saxon.sxpath
{
	/// <summary>
	/// Every setter here ignores its value and every getter returns null, so nothing set is read
	/// back, whereas Saxon's getters return what was set or the configuration.
	/// </summary>
	public class DedicatedStaticContext : java.lang.Object, net.sf.saxon.expr.StaticContext
	{
		public DedicatedStaticContext(net.sf.saxon.Configuration config)
		{
		}

		public virtual void setBaseURI(string value)
		{
		}

		public virtual void setExecutable(net.sf.saxon.expr.instruct.Executable value)
		{
		}

		public virtual void setXPathLanguageLevel(net.sf.saxon.value.DecimalValue value)
		{
		}

		public virtual void setNamespaces(net.sf.saxon.om.NodeInfo value)
		{
		}

		public virtual void setNamespaceResolver(net.sf.saxon.om.NamespaceResolver value)
		{
		}

		public virtual void setDefaultElementNamespace(string value)
		{
		}

		public virtual void setFunctionLibrary(net.sf.saxon.functions.FunctionLibrary value)
		{
		}

		public virtual void setDecimalFormatManager(net.sf.saxon.trans.DecimalFormatManager value)
		{
		}

		public virtual void setImportedSchemaNamespaces(java.util.Set value)
		{
		}

		public virtual void declareVariable(net.sf.saxon.om.StructuredQName qName)
		{
		}

		public virtual net.sf.saxon.expr.instruct.SlotManager getStackFrameMap()
		{
			return null;
		}

		public virtual net.sf.saxon.Configuration getConfiguration()
		{
			return null;
		}

		public virtual string getDefaultCollationName()
		{
			return null;
		}

		public virtual string getBaseURI()
		{
			return null;
		}

		public virtual net.sf.saxon.sort.StringCollator getCollation(string name)
		{
			return null;
		}

		public virtual net.sf.saxon.om.NamespaceResolver getNamespaceResolver()
		{
			return null;
		}

		public virtual string getDefaultElementNamespace()
		{
			return null;
		}

		public virtual java.util.Set getImportedSchemaNamespaces()
		{
			return null;
		}

		public virtual net.sf.saxon.trans.DecimalFormatManager getDecimalFormatManager()
		{
			return null;
		}
	}
}
