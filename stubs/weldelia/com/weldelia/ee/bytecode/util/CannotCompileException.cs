// Stand-in: the missing exception of com.weldelia (com.weldelia.ee.bytecode.util.CannotCompileException): an expression can't be compiled to bytecode.
namespace com.weldelia.ee.bytecode.util
{
	public class CannotCompileException : java.lang.Exception
	{
		public CannotCompileException()
		{
		}

		public CannotCompileException(net.sf.saxon.expr.Expression expression)
			: base("Cannot compile " + expression)
		{
		}

		public CannotCompileException(net.sf.saxon.expr.Expression expression, string message)
			: base(message)
		{
		}

		public CannotCompileException(string message, bool internalError)
			: base(message)
		{
		}
		public static void fiy() { }
	}
}
