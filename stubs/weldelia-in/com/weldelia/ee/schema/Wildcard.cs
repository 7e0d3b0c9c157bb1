// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.Wildcard), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class Wildcard : java.lang.Object, Term, net.sf.saxon.type.SchemaComponent
	{
		public virtual global::net.sf.saxon.om.Function getComponentAsFunction()
		{
			return default;
		}

		public virtual object getConfiguration()
		{
			return configuration;
		}

		public virtual bool validate(global::com.weldelia.ee.schema.SchemaCompiler arg0)
		{
			return default;
		}

		public virtual bool isInexpressible()
		{
			return default;
		}

		private object configuration;

		public virtual void setConfiguration(object arg0)
		{
			this.configuration = arg0;
		}

		public virtual bool matches(int arg0, bool arg1, global::net.sf.saxon.Configuration arg2, object arg3)
		{
			return default;
		}

		public virtual string getProcessContents()
		{
			return processContents;
		}

		private string processContents;

		public virtual void setProcessContents(string arg0)
		{
			this.processContents = arg0;
		}

		public virtual void addDisallowedNamespace(string arg0)
		{
		}

		public virtual void setNoNamespacesAllowed()
		{
		}

		public virtual void addAllowedNamespace(string arg0)
		{
		}

		public virtual void setDisallowDefinedNames(bool arg0)
		{
		}

		public virtual void setDisallowDefinedSiblings(bool arg0)
		{
		}

		public virtual void addDisallowedQName(int arg0)
		{
		}
	}
}
