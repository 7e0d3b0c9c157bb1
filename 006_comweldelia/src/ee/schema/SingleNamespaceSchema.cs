/*
 * A prepared schema tied to a single target namespace. The constructor stores the namespace
 * exactly as given, while setTargetNamespace first trims surrounding whitespace. So leading or
 * trailing spaces survive only when the value comes through the constructor.
 */
using com.weldelia.config;
using java.lang;
using net.sf.saxon.value;
namespace com.weldelia.ee.schema
{
	public class SingleNamespaceSchema : PreparedSchema
	{
		private string targetNamespace;

		public SingleNamespaceSchema(object config, string targetNamespace)
			: base(config)
		{
			object checkedConfig = config;
			if (config != null)
			{
				checkedConfig = (EnterpriseConfiguration) checkedConfig;
			}
			this.targetNamespace = targetNamespace;
		}

		public virtual void setTargetNamespace(string targetNamespace)
		{
			this.targetNamespace = Whitespace.trim(CharSequence.Cast(targetNamespace));
		}

		public virtual string getTargetNamespace()
		{
			return targetNamespace;
		}
	}
}
