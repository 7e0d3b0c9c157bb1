// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (NamePool).
namespace net.sf.saxon.om
{
	public class NamePool : java.lang.Object
	{
		public virtual string getClarkName(int nameCode)
		{
			return null;
		}

		public virtual int allocateFingerprint(object arg0, object arg1)
		{
			return default;
		}

		public virtual global::net.sf.saxon.om.StructuredQName getStructuredQName(int fingerprint)
		{
			return default;
		}

		public virtual int allocateClarkName(string text7)
		{
			return default;
		}

		public virtual int getFingerprint(string arg0, string arg1)
		{
			return default;
		}
	}
}
