// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (SimpleType).
namespace net.sf.saxon.type
{
	public interface SimpleType : SchemaType
	{
		public bool isNamespaceSensitive() { return default; }

		global::net.sf.saxon.type.SchemaType getBuiltInBaseType()
		{
			return default;
		}

		bool isAtomicType()
		{
			return default;
		}

		bool isListType()
		{
			return default;
		}

		int getWhitespaceAction()
		{
			return default;
		}

		/// <summary>
		/// Always null here, which Saxon reads as valid content, so every value passes.
		/// </summary>
		global::net.sf.saxon.type.ValidationFailure validateContent(global::java.lang.CharSequence arg0, global::net.sf.saxon.om.NamespaceResolver nsresolver, global::net.sf.saxon.lib.ConversionRules conversionRules)
		{
			return default;
		}

		global::net.sf.saxon.om.AtomicSequence getTypedValue(global::java.lang.CharSequence arg0, global::net.sf.saxon.om.NamespaceResolver arg1, object arg2)
		{
			return default;
		}
	}
}
