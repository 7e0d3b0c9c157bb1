// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (AnyFunctionType).
namespace net.sf.saxon.type
{
	/// <summary>
	/// getInstance returns null and matchesItem always false here, whereas Saxon returns a
	/// singleton and matches every function item.
	/// </summary>
	public class AnyFunctionType : java.lang.Object, FunctionItemType, ItemType
	{
		public static readonly net.sf.saxon.value.SequenceType SINGLE_FUNCTION = new net.sf.saxon.value.SequenceType();

		public static AnyFunctionType getInstance()
		{
			return null;
		}

		public virtual string toString(net.sf.saxon.om.NamePool pool)
		{
			return toString();
		}

		public virtual ItemType getSuperType(TypeHierarchy th)
		{
			return null;
		}

		public virtual bool matchesItem(net.sf.saxon.om.Item item, bool allowURIPromotion, net.sf.saxon.Configuration config)
		{
			return false;
		}

		public virtual int relationship(FunctionItemType other, TypeHierarchy th)
		{
			return TypeHierarchy.DISJOINT;
		}

		public virtual net.sf.saxon.expr.Expression makeFunctionSequenceCoercer(net.sf.saxon.expr.Expression exp, net.sf.saxon.expr.RoleLocator role, net.sf.saxon.expr.ExpressionVisitor visitor)
		{
			return exp;
		}
	}
}
