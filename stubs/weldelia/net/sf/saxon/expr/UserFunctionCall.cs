// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (UserFunctionCall).
namespace net.sf.saxon.expr
{
	public class UserFunctionCall : Expression
	{
		public virtual net.sf.saxon.instruct.UserFunction getFunction()
		{
			return null;
		}

		public virtual net.sf.saxon.om.StructuredQName getFunctionName()
		{
			return null;
		}

		/// <summary>
		/// iterate returns null here, whereas Saxon's call evaluates the function and returns an
		/// iterator over its result.
		/// </summary>
		public virtual net.sf.saxon.om.SequenceIterator iterate(XPathContext context)
		{
			return null;
		}
		public virtual int getArity() { return default; }
		public virtual global::net.sf.saxon.expr.Evaluator[] getArgumentEvaluators() { return default; }
		public virtual void allocateArgumentEvaluators() { }
		public virtual global::net.sf.saxon.expr.Expression getArg(int p0) { return default; }
		public virtual bool isRecursiveTailCall() { return default; }
		public virtual int getBindingSlot() { return default; }
		public virtual object getDisplayName() { return default; }
	}
}
