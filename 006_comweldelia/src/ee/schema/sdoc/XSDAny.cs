/*
 * Turns an element wildcard into an ElementWildcard built from its namespace, notNamespace,
 * notQName, occurrence and processContents attributes. The occurrence attributes are allowed only
 * when the parent is not a default or open content element. validate rejects notNamespace and
 * notQName unless the compiler's language version is 11.
 */
using net.sf.saxon.om;

namespace com.weldelia.ee.schema.sdoc
{
	public class XSDAny : AnnotationParent
	{
		public override void prepareAttributes()
		{
			wildcard = new ElementWildcard(((PreparedSchema)getSchema()).getConfiguration());
			wildcard.setLocator(this);
			AttributeCollection attributeList = getAttributeList();
			if (getParent() is XSDDefaultOpenContent || getParent() is XSDOpenContent)
			{
				string[] array = new string[] { "id", "namespace", "notNamespace", "notQName", "processContents" };
				allowAttributes(attributeList, array);
			}
			else
			{
				string[] array2 = new string[] { "id", "maxOccurs", "minOccurs", "namespace", "notNamespace", "notQName", "processContents" };
				allowAttributes(attributeList, array2);
			}
			// namespace and notNamespace may not both be present; each attribute that is present
			// adds its constraint to the same underlying wildcard.
			checkMutuallyExclusiveAttributes("namespace", "notNamespace");
			string value = attributeList.getValue("", "namespace");
			if (value != null)
			{
				processAllowedNamespaces(value, wildcard.getWildcard());
			}
			value = attributeList.getValue("", "notNamespace");
			if (value != null)
			{
				processDisallowedNamespaces(value, wildcard.getWildcard());
			}
			value = attributeList.getValue("", "notQName");
			if (value != null)
			{
				processDisallowedQNames(value, wildcard.getWildcard());
			}
			value = attributeList.getValue("", "maxOccurs");
			if (value != null)
			{
				int num = processMaxOccurs(value);
				wildcard.setMaxOccurs(num);
			}
			value = attributeList.getValue("", "minOccurs");
			if (value != null)
			{
				int num2 = processMinOccurs(value);
				wildcard.setMinOccurs(num2);
			}
			// A maxOccurs of -1 skips this check, so only a finite maximum is compared; for
			// example, minOccurs 3 with maxOccurs 2 is an error.
			int maxOccurs = wildcard.getMaxOccurs();
			if (maxOccurs != -1 && wildcard.getMinOccurs() > maxOccurs)
			{
				error("maxOccurs must not be less than minOccurs");
			}
			value = attributeList.getValue("", "processContents");
			if (value != null)
			{
				// Only lax, skip and strict are accepted; any other value is reported, and the
				// wildcard keeps its current setting.
				if (isProcessName(value))
				{
					wildcard.getWildcard().setProcessContents(value);
				}
				else
				{
					invalidAttributeValue("processContents", value, null);
				}
			}
			processId();
		}

		public override void validate(SchemaCompiler compiler)
		{
			// Base checks run first, then the two attributes that need language version 11 are
			// checked.
			base.validate(compiler);
			if (getAttributeValue("", "notNamespace") != null && compiler.getLanguageVersion() != 11)
			{
				error("The notNamespace attribute requires XSD 1.1 to be enabled");
			}
			if (getAttributeValue("", "notQName") != null && compiler.getLanguageVersion() != 11)
			{
				error("The notQName attribute requires XSD 1.1 to be enabled");
			}
		}

		public virtual ElementWildcard getElementWildcard()
		{
			return wildcard;
		}

		/// <summary>
		/// Shared with XSDAnyAttribute for its processContents check.
		/// </summary>
		protected internal static bool isProcessName(string name)
		{
			return "lax".Equals(name) || "skip".Equals(name) || "strict".Equals(name);
		}

		public XSDAny()
		{
			wildcard = null;
		}

		/// <summary>
		/// Set by prepareAttributes; null before that.
		/// </summary>
		private ElementWildcard wildcard;
	}
}
