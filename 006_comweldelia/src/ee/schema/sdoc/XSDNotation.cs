/*
 * Builds a Notation component from a notation declaration element's attributes. prepareAttributes
 * creates the Notation on the owning schema's configuration, accepts only id, name, public and
 * system, and fills in the name and identifiers. getNotation returns that Notation, which is null
 * until prepareAttributes has run.
 */
using System;
using ikvm.@internal;
using com.weldelia.config;
using com.weldelia.ee.schema;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using net.sf.saxon.om;
using net.sf.saxon.tree.iter;
using net.sf.saxon.tree.linked;
using net.sf.saxon.type;
using net.sf.saxon.value;

namespace com.weldelia.ee.schema.sdoc
{
	
	public class XSDNotation : AnnotationParent
	{
		public XSDNotation()
		{
		}

		[Throws(new string[] { "net.sf.saxon.type.SchemaException" })]
		public override void prepareAttributes()
		{
			this.notation = new Notation(((PreparedSchema)this.getSchema()).getConfiguration(), this);
			AttributeCollection attributeList = this.getAttributeList();
			string[] array = new string[4];
			array[0] = "id";
			array[1] = "name";
			array[2] = "public";
			array[3] = "system";
			this.allowAttributes(attributeList, array);
			this.processId();
			string text = attributeList.getValue("", "name");
			if (text == null)
			{
				this.missingAttribute("name");
				// The missing name is reported, then a fallback name is built so processing can go
				// on, for example "unnamed-notation-" followed by this object's hash code.
				text = new java.lang.StringBuilder().append("unnamed-notation-").append(java.lang.Object.instancehelper_hashCode(this)).toString();
			}
			StructuredQName structuredQName;
			try
			{
				structuredQName = this.getComponentName(text, true);
			}
			catch (SchemaException f)
			{
				this.error(((Throwable)f).getMessage());
				// The error is reported and the notation is named StandardNames.XSI_TYPE, so it
				// never stays unnamed.
				structuredQName = StandardNames.getStructuredQName(StandardNames.XSI_TYPE);
			}
			this.notation.setNotationName(structuredQName);
			string value = attributeList.getValue("", "public");
			if (value != null)
			{
				this.notation.setNotationPublicId(value);
			}
			string value2 = attributeList.getValue("", "system");
			if (value2 != null)
				notation.setNotationSystemId(value2);

			// Either identifier alone is enough and both may be given; only the case with neither
			// is reported.
			if (value == null && value2 == null)
				error("A notation must have either a public identifier or a system identifier");
		}

		public virtual Notation getNotation()
		{
			return notation;
		}

		private Notation notation;
	}
}
