// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.pattern.NodeKindTest).
namespace net.sf.saxon.pattern
{
	public class NodeKindTest : java.lang.Object
	{
		public static global::net.sf.saxon.pattern.NodeKindTest DOCUMENT;
		public static global::net.sf.saxon.pattern.NodeKindTest ELEMENT;
		public static global::net.sf.saxon.pattern.NodeKindTest ATTRIBUTE;
		public static global::net.sf.saxon.pattern.NodeKindTest TEXT;
		public static global::net.sf.saxon.pattern.NodeKindTest COMMENT;
		public static global::net.sf.saxon.pattern.NodeKindTest PROCESSING_INSTRUCTION;
		public static global::net.sf.saxon.pattern.NodeKindTest NAMESPACE;
	}
}
