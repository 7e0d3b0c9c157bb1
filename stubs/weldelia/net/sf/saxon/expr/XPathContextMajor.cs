// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (XPathContextMajor).
namespace net.sf.saxon.expr
{
	public class XPathContextMajor : XPathContextMinor
	{
		public virtual net.sf.saxon.trans.Mode getCurrentMode()
		{
			return null;
		}

		/// <summary>variables holds ValueRepresentation values (that interface is declared in com.weldelia itself).</summary>
		public virtual void requestTailCall(net.sf.saxon.expr.instruct.UserFunction fn, object[] variables)
		{
		}


		public virtual void setOrigin(object container)
		{
		}

		public virtual void setCaller(XPathContext caller)
		{
		}

		public virtual void openStackFrame(int numberOfVariables)
		{
		}

		/// <summary>value is a ValueRepresentation (declared in com.weldelia itself).</summary>
		public virtual void setLocalVariable(int slotnumber, object value)
		{
		}

		public virtual void setCurrentTemplateRule(object rule)
		{
		}

		public virtual net.sf.saxon.expr.instruct.UserFunction getTailCallFunction()
		{
			return null;
		}

		public virtual void openStackFrame(net.sf.saxon.expr.instruct.SlotManager map)
		{
		}

		public virtual void setCurrentGroupIterator(net.sf.saxon.expr.sort.GroupIterator iterator)
		{
		}
	}
}
