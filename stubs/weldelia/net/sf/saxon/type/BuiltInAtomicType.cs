// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (BuiltInAtomicType).
namespace net.sf.saxon.type
{
	public class BuiltInAtomicType : java.lang.Object, AtomicType, PlainType
	{
		public static readonly BuiltInAtomicType ANY_ATOMIC = new BuiltInAtomicType();
		public static object kuo;
		public static global::net.sf.saxon.type.BuiltInAtomicType DOUBLE;
		public static global::net.sf.saxon.type.BuiltInAtomicType FLOAT;
		public static global::net.sf.saxon.type.BuiltInAtomicType INTEGER;
		public static global::net.sf.saxon.type.BuiltInAtomicType DECIMAL;
		public static object kup;
		public static global::net.sf.saxon.type.BuiltInAtomicType STRING;
		public static global::net.sf.saxon.type.BuiltInAtomicType BOOLEAN;
		public static global::net.sf.saxon.type.BuiltInAtomicType UNTYPED_ATOMIC;
		public static object kuq;
		public static object kvf;
		public static object kvc;
		public static object kvi;
		public static object kvh;
		public static object kvd;
		public virtual global::net.sf.saxon.om.StringConverter getStringConverter(object p0) { return default; }
	}
}
