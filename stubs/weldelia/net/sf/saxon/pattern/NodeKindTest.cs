// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (NodeKindTest).
namespace net.sf.saxon.pattern
{
	public class NodeKindTest : NodeTest
	{
		public static readonly NodeKindTest ELEMENT = new NodeKindTest();
		public static readonly NodeKindTest DOCUMENT = new NodeKindTest();
		/// <summary>
		/// These fields stay null in this stub, whereas Saxon sets each to a node-kind test.
		/// </summary>
		public static global::net.sf.saxon.pattern.NodeKindTest ATTRIBUTE;
		public static global::net.sf.saxon.pattern.NodeKindTest TEXT;
		public static global::net.sf.saxon.pattern.NodeKindTest COMMENT;
		public static global::net.sf.saxon.pattern.NodeKindTest PROCESSING_INSTRUCTION;
		public static global::net.sf.saxon.pattern.NodeKindTest NAMESPACE;
	}
}
