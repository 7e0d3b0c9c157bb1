// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (BuiltInAtomicType).
namespace net.sf.saxon.type
{
	/// <summary>
	/// Apart from ANY_ATOMIC, every static type field here stays null and getFingerprint returns 0,
	/// whereas Saxon's constants hold the built-in types, each with its own fingerprint.
	/// </summary>
	public class BuiltInAtomicType : java.lang.Object, AtomicType, PlainType
	{
		public static readonly BuiltInAtomicType ANY_ATOMIC = new BuiltInAtomicType();
		public static BuiltInAtomicType kuo;
		public static global::net.sf.saxon.type.BuiltInAtomicType DOUBLE;
		public static global::net.sf.saxon.type.BuiltInAtomicType FLOAT;
		public static global::net.sf.saxon.type.BuiltInAtomicType INTEGER;
		public static global::net.sf.saxon.type.BuiltInAtomicType DECIMAL;
		public static BuiltInAtomicType kup;
		public static global::net.sf.saxon.type.BuiltInAtomicType STRING;
		public static global::net.sf.saxon.type.BuiltInAtomicType BOOLEAN;
		public static global::net.sf.saxon.type.BuiltInAtomicType UNTYPED_ATOMIC;
		public static BuiltInAtomicType kuq;
		public static BuiltInAtomicType kvf;
		public static BuiltInAtomicType kvc;
		public static BuiltInAtomicType kvi;
		public static BuiltInAtomicType kvh;
		public static BuiltInAtomicType kvd;
		public virtual global::net.sf.saxon.type.StringConverter getStringConverter(object p0) { return default; }

		public static readonly global::net.sf.saxon.type.SimpleType ANY_URI;

		public static readonly global::net.sf.saxon.type.SimpleType QNAME;

		public static readonly global::net.sf.saxon.type.AtomicType kwd;

		public static readonly global::net.sf.saxon.type.BuiltInAtomicType kvq;

		public static readonly global::net.sf.saxon.type.BuiltInAtomicType kvr;

		public virtual string getName()
		{
			return default;
		}

		public static readonly global::net.sf.saxon.type.BuiltInAtomicType NCNAME;

		public static readonly global::net.sf.saxon.type.SimpleType NORMALIZED_STRING;

		public virtual global::net.sf.saxon.om.AtomicSequence getTypedValue(global::java.lang.CharSequence arg0, global::net.sf.saxon.om.NamespaceResolver namespaceResolver, global::net.sf.saxon.lib.ConversionRules rules)
		{
			return default;
		}

		public static readonly BuiltInAtomicType NOTATION;
		public static BuiltInAtomicType stringType;

		public virtual int getFingerprint()
		{
			return default;
		}
	}
}
