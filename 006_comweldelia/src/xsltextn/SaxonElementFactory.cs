/*
 * Maps the local name of an extension element to the class that implements it, using exact,
 * case-sensitive string comparison. The checks run in order and the first match returns. A name
 * not in the list yields null.
 */
namespace com.weldelia.xsltextn
{
	public class SaxonElementFactory : java.lang.Object, ExtensionElementFactory
	{
		public SaxonElementFactory()
		{
		}

		public virtual java.lang.Class getExtensionClass(string localname)
		{
			if (java.lang.String.instancehelper_equals(localname, "assign"))
			{
				// ClassLiteral gives the java.lang.Class object for the .NET type, which is the
				// return type this method needs.
				return ikvm.@internal.ClassLiteral<SaxonAssign>.Value;
			}
			if (java.lang.String.instancehelper_equals(localname, "call-template"))
			{
				return ikvm.@internal.ClassLiteral<SaxonCallTemplate>.Value;
			}
			if (java.lang.String.instancehelper_equals(localname, "collation"))
			{
				return ikvm.@internal.ClassLiteral<SaxonCollation>.Value;
			}
			if (java.lang.String.instancehelper_equals(localname, "doctype"))
			{
				return ikvm.@internal.ClassLiteral<SaxonDoctype>.Value;
			}
			if (java.lang.String.instancehelper_equals(localname, "entity-ref"))
			{
				return ikvm.@internal.ClassLiteral<SaxonEntityRef>.Value;
			}
			if (java.lang.String.instancehelper_equals(localname, "import-query"))
			{
				return ikvm.@internal.ClassLiteral<SaxonImportQuery>.Value;
			}
			if (java.lang.String.instancehelper_equals(localname, "while"))
			{
				return ikvm.@internal.ClassLiteral<SaxonWhile>.Value;
			}
			return null;
		}
	}
}
