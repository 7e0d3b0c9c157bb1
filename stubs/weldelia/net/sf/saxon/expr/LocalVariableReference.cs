// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.LocalVariableReference).
namespace net.sf.saxon.expr
{
	public class LocalVariableReference : global::net.sf.saxon.expr.VariableReference
	{
		public virtual string getDisplayName() { return default; }
		public virtual int getSlotNumber() { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
	}
}
