// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (RuleManager).
namespace net.sf.saxon.trans
{
	public class RuleManager : java.lang.Object
	{
		public virtual Mode getUnnamedMode()
		{
			return null;
		}

		public virtual Mode getMode(net.sf.saxon.om.StructuredQName modeName, bool createIfAbsent)
		{
			return null;
		}
	}
}
