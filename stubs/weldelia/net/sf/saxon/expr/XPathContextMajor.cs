// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (XPathContextMajor).
namespace net.sf.saxon.expr
{
	public class XPathContextMajor : java.lang.Object, XPathContext
	{
		public virtual net.sf.saxon.@event.SequenceReceiver getReceiver()
		{
			return null;
		}

		public virtual XPathContextMajor newContext()
		{
			return new XPathContextMajor();
		}

		public virtual net.sf.saxon.om.Item getContextItem()
		{
			return null;
		}

		public virtual int getLast()
		{
			return 0;
		}

		public virtual void setOriginatingConstructType(int loc)
		{
		}

		public virtual void setCurrentIterator(net.sf.saxon.om.SequenceIterator iter)
		{
		}

		public virtual net.sf.saxon.trans.Mode getCurrentMode()
		{
			return null;
		}

		/// <summary>variables holds ValueRepresentation values (that interface is declared in com.weldelia itself).</summary>
		public virtual void requestTailCall(net.sf.saxon.expr.instruct.UserFunction fn, object[] variables)
		{
		}

		public virtual XPathContextMajor newCleanContext()
		{
			return new XPathContextMajor();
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
	}
}
