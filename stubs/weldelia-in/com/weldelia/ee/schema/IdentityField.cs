// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.IdentityField), plain, with only what the com.weldelia code calls (IdentityXPathStandIn).
namespace com.weldelia.ee.schema
{
	public partial class IdentityField : IdentityXPathStandIn
	{
		private net.sf.saxon.type.BuiltInAtomicType builtInBaseType;
		private bool listValued;

		public IdentityField(string xpath) : base(xpath)
		{
		}

		public virtual int getCardinality(net.sf.saxon.expr.parser.ExpressionVisitor visitor, net.sf.saxon.expr.parser.ContextItemStaticInfo cinfo)
		{
			return default;
		}

		public virtual void setBuiltInBaseType(net.sf.saxon.type.BuiltInAtomicType type, bool listValued)
		{
			builtInBaseType = type;
			this.listValued = listValued;
		}

		public virtual net.sf.saxon.type.BuiltInAtomicType getBuiltInBaseType()
		{
			return builtInBaseType;
		}

		public virtual bool isListValued()
		{
			return listValued;
		}
	}
}
