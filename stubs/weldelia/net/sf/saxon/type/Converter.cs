// Stand-in: the engine (net.sf.saxon.type.Converter), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.type
{
	public partial class Converter : java.lang.Object
	{
		/// <summary>
		/// convert returns null here, whereas Saxon returns the value converted to the target type.
		/// </summary>
		public static global::net.sf.saxon.om.AtomicSequence convert(global::net.sf.saxon.value.AtomicValue arg0, global::net.sf.saxon.type.AtomicType arg1, global::net.sf.saxon.lib.ConversionRules conversionRules)
		{
			return default;
		}

		public virtual bool isAlwaysSuccessful() { return default; }

		public class FloatToInteger : global::net.sf.saxon.type.Converter
		{
			public static global::net.sf.saxon.type.Converter.FloatToInteger kxy;
		}

		public class ToStringConverter : global::net.sf.saxon.type.Converter
		{
			public static global::net.sf.saxon.type.Converter.ToStringConverter INSTANCE;
		}
	}
}
