// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Configuration).
namespace net.sf.saxon
{
	public class Configuration : java.lang.Object
	{
		public virtual global::net.sf.saxon.type.TypeHierarchy getTypeHierarchy() { return default; }
		public virtual global::net.sf.saxon.lib.ConversionRules getConversionRules() { return default; }
		public virtual object getValidCharacterChecker() { return default; }
		public virtual int getXsdVersion() { return default; }
	}
}
