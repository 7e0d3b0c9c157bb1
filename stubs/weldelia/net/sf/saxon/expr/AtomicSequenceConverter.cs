// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.AtomicSequenceConverter).
namespace net.sf.saxon.expr
{
	public class AtomicSequenceConverter : global::net.sf.saxon.expr.Expression
	{
		/// <summary>
		/// These give null, where Saxon's return the operand and converters.
		/// </summary>
		public virtual global::net.sf.saxon.expr.Expression getBaseExpression() { return default; }
		public virtual global::net.sf.saxon.type.Converter getConverter() { return default; }
		public virtual global::net.sf.saxon.type.Converter allocateConverter(global::net.sf.saxon.Configuration p0, bool p1) { return default; }
		public class ToStringMappingFunction : global::java.lang.Object
		{
		}
		public class AtomicSequenceMappingFunction : global::java.lang.Object
		{
			public virtual void setConverter(global::net.sf.saxon.type.Converter p0) { }
		}
	}
}
