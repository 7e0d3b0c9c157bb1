/*
 * Handles an attribute wildcard in the same way as the element case but without occurrence
 * attributes. prepareAttributes fills an AttributeWildcard and reuses XSDAny.isProcessName for
 * processContents. Unlike the element case, validate checks only notNamespace against language
 * version 11, not notQName.
 */
using net.sf.saxon.om;

namespace com.weldelia.ee.schema.sdoc
{
	public class XSDAnyAttribute : AnnotationParent
	{
		public override void prepareAttributes()
		{
			wildcard = new AttributeWildcard(((PreparedSchema)getSchema()).getConfiguration());
			wildcard.setLocator(this);
			AttributeCollection attributeList = getAttributeList();
			string[] array = new string[] { "id", "namespace", "notNamespace", "notQName", "processContents" };
			allowAttributes(attributeList, array);
			// namespace and notNamespace are mutually exclusive; each attribute that is present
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
			value = attributeList.getValue("", "processContents");
			if (value != null)
			{
				// Any value other than lax, skip or strict is reported and leaves the wildcard's
				// current setting.
				if (XSDAny.isProcessName(value))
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
			base.validate(compiler);
			if (getAttributeValue("", "notNamespace") != null && compiler.getLanguageVersion() != 11)
			{
				error("The notNamespace attribute requires XSD 1.1 to be enabled");
			}
		}

		public virtual AttributeWildcard getWildcard()
		{
			return wildcard;
		}

		public XSDAnyAttribute()
		{
			wildcard = null;
		}

		/// <summary>
		/// Set by prepareAttributes; null before that.
		/// </summary>
		private AttributeWildcard wildcard;
	}
}
