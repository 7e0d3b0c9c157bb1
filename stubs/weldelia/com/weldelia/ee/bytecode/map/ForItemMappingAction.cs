// Stand-in: the missing base of generated mapping classes of com.weldelia (com.weldelia.ee.bytecode.map.ForItemMappingAction). Plain.
namespace com.weldelia.ee.bytecode.map
{
	public abstract class ForItemMappingAction : java.lang.Object
	{
		public net.sf.saxon.expr.XPathContext context;

		public virtual void setContext(net.sf.saxon.expr.XPathContext context)
		{
			this.context = context;
		}
	}
}
