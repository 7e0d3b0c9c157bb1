// Stand-in: the engine (net.sf.saxon.lib.ConversionRules), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.lib
{
	public partial class ConversionRules : java.lang.Object
	{
		public virtual global::net.sf.saxon.type.Converter getConverter(object p0, global::net.sf.saxon.type.AtomicType p1) { return default; }
		public virtual global::net.sf.saxon.type.StringToDouble getStringToDoubleConverter() { return default; }
	}
}
