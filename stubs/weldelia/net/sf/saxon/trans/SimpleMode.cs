// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (SimpleMode).
namespace net.sf.saxon.trans
{
	public class SimpleMode : Mode
	{
		public SimpleMode(net.sf.saxon.om.StructuredQName modeName)
		{
		}

		public virtual void prepareStreamability()
		{
		}

		public virtual bool isDeclaredStreamable()
		{
			return false;
		}

		public virtual void computeStreamability()
		{
		}

		public virtual void invertStreamableTemplates()
		{
		}
	}
}
