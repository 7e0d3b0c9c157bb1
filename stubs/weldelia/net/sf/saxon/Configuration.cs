// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Configuration).
namespace net.sf.saxon
{
	public class Configuration : java.lang.Object
	{
		/// <summary>No licence is held by this stand-in, so every licensed feature is refused.</summary>
		public virtual void checkLicensedFeature(int feature, string name, int localLicenseId)
		{
			throw new net.sf.saxon.trans.XPathException("Requested feature (" + name + ") requires a license");
		}

		public virtual bool isLicensed()
		{
			return false;
		}

		public virtual bool isLicensedFeature(int feature)
		{
			return false;
		}

		public virtual net.sf.saxon.type.TypeHierarchy getTypeHierarchy()
		{
			return null;
		}
		public virtual global::net.sf.saxon.lib.ConversionRules getConversionRules() { return default; }
		public virtual object getValidCharacterChecker() { return default; }
		public virtual int getXsdVersion() { return default; }
	}
}
