// Stand-in: the missing root of the expression compilers of com.weldelia (com.weldelia.ee.bytecode.ExpressionCompiler). Plain: it generates no bytecode.
namespace com.weldelia.ee.bytecode
{
	public abstract class ExpressionCompiler : java.lang.Object
	{
		public virtual void compileToItem(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			throw new com.weldelia.ee.bytecode.util.CannotCompileException(expression);
		}

		public virtual void compileToIterator(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			throw new com.weldelia.ee.bytecode.util.CannotCompileException(expression);
		}

		public virtual void compileToBoolean(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			throw new com.weldelia.ee.bytecode.util.CannotCompileException(expression);
		}

		public virtual void compileToPush(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			throw new com.weldelia.ee.bytecode.util.CannotCompileException(expression);
		}

		public virtual void compileToSequence(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			throw new com.weldelia.ee.bytecode.util.CannotCompileException(expression);
		}

		public virtual void compileToPrimitive(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression, java.lang.Class requiredClass, com.weldelia.ee.bytecode.util.OnEmpty onEmpty)
		{
			throw new com.weldelia.ee.bytecode.util.CannotCompileException(expression);
		}

		public virtual void identifyExpression(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression, string evalMode)
		{
		}

		public virtual void generateMethod(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression, object classVisitor)
		{
		}

		public static void allocateStatic(com.weldelia.ee.bytecode.util.CompilerService compiler, object value)
		{
		}

		public static void visitAnnotation(com.weldelia.ee.bytecode.util.CompilerService compiler, string message)
		{
		}

		public static void visitLineNumber(com.weldelia.ee.bytecode.util.CompilerService compiler, object generator, net.sf.saxon.expr.Expression expression)
		{
		}

		public static void verify(object classWriter, string description, bool debug)
		{
		}

		public ExpressionCompiler()
		{
		}

		public static void handleEmptyStringResult(com.weldelia.ee.bytecode.util.OnEmpty onEmpty, object generator, com.weldelia.ee.bytecode.util.GeneratedMethodInfo methodInfo, com.weldelia.ee.bytecode.util.LabelInfo label)
		{
		}
	}
}
