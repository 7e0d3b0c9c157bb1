// Stand-in: the engine (net.sf.saxon.type.StringConverter), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.type
{
	public abstract partial class StringConverter : Converter
	{
		public partial class StringToBoolean : StringConverter
		{
			public static readonly StringToBoolean INSTANCE = new StringToBoolean();
		}

		public virtual global::net.sf.saxon.type.ConversionResult convertString(string content)
		{
			return default;
		}
	}
}
