// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (SortKeyDefinition).
namespace net.sf.saxon.expr.sort
{
	public class SortKeyDefinition : java.lang.Object
	{
		public virtual AtomicComparer getFinalComparator()
		{
			return null;
		}

		public virtual AtomicComparer makeComparator(net.sf.saxon.expr.XPathContext context)
		{
			return null;
		}

		public virtual net.sf.saxon.expr.Expression getSortKey()
		{
			return null;
		}

		/// <summary>
		/// Drops its arguments, so getSortKey still gives null, unlike Saxon, which stores the key.
		/// </summary>
		public virtual void setSortKey(net.sf.saxon.expr.Expression exp, bool setContext)
		{
		}

		public virtual net.sf.saxon.expr.Expression getLanguage()
		{
			return null;
		}

		public virtual void setLanguage(net.sf.saxon.expr.Expression exp)
		{
		}

		public virtual net.sf.saxon.expr.Expression getOrder()
		{
			return null;
		}

		public virtual void setOrder(net.sf.saxon.expr.Expression exp)
		{
		}

		public virtual net.sf.saxon.expr.Expression getCollationNameExpression()
		{
			return null;
		}

		public virtual void setCollationNameExpression(net.sf.saxon.expr.Expression exp)
		{
		}

		public virtual net.sf.saxon.expr.Expression getCaseOrder()
		{
			return null;
		}

		public virtual void setCaseOrder(net.sf.saxon.expr.Expression exp)
		{
		}

		public virtual net.sf.saxon.expr.Expression getDataTypeExpression()
		{
			return null;
		}

		public virtual void setDataTypeExpression(net.sf.saxon.expr.Expression exp)
		{
		}

		public virtual SortKeyDefinition copy()
		{
			// Returns this object itself, where Saxon builds a new copy.
			return this;
		}

		public virtual SortKeyDefinition fix(net.sf.saxon.expr.XPathContext context)
		{
			return this;
		}
		public virtual bool isSetContextForSortKey() { return default; }
	}
}
