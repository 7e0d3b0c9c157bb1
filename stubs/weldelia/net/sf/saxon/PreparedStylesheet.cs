// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (PreparedStylesheet).
namespace net.sf.saxon
{
	public class PreparedStylesheet : java.lang.Object
	{
		public virtual net.sf.saxon.trans.RuleManager getRuleManager()
		{
			return null;
		}
	}
}
