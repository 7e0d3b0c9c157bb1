// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (PackageData).
namespace net.sf.saxon.style
{
	public class PackageData : java.lang.Object
	{
		public virtual int getLocalLicenseId()
		{
			return -1;
		}
	}
}
