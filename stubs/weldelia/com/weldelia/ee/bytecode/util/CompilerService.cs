// Stand-in: missing com.weldelia core (plain, written from its callers): the service that drives the expression compilers.
namespace com.weldelia.ee.bytecode.util
{
	public class CompilerService : java.lang.Object
	{
		public static int tracePoint;

		private static int uniqueNumber;

		private readonly net.sf.saxon.Configuration config;
		private readonly System.Collections.Generic.Stack<GeneratedMethodInfo> methods = new System.Collections.Generic.Stack<GeneratedMethodInfo>();
		private readonly System.Collections.Generic.Stack<object> receivers = new System.Collections.Generic.Stack<object>();
		private readonly System.Collections.Generic.Stack<string> classes = new System.Collections.Generic.Stack<string>();
		private readonly System.Collections.Generic.Dictionary<net.sf.saxon.expr.Expression, java.lang.Class> compiledClasses = new System.Collections.Generic.Dictionary<net.sf.saxon.expr.Expression, java.lang.Class>();
		private bool debugByteCode;

		public CompilerService(net.sf.saxon.Configuration config)
		{
			this.config = config;
		}

		public static int getUniqueNumber()
		{
			return ++uniqueNumber;
		}

		public virtual net.sf.saxon.Configuration getConfiguration()
		{
			return config;
		}

		public virtual int getHostLanguage()
		{
			return 0;
		}

		public virtual int getFlags()
		{
			return 0;
		}

		public virtual bool isDebugByteCode()
		{
			return debugByteCode;
		}

		public virtual void checkMaxClassesLimit()
		{
		}

		public virtual void pushNewClassInfo(string className, java.lang.Class superClass, object classWriter)
		{
			classes.Push(className);
		}

		public virtual org.objectweb.asm.ClassVisitor makeAnnotatedTraceClassVisitor(object classWriter, string className)
		{
			return (org.objectweb.asm.ClassVisitor)classWriter;
		}

		public virtual java.lang.Class makeClass(object classWriter, string className)
		{
			classes.Pop();
			return null;
		}

		public virtual void pushNewMethodInfo(object generator, bool contextIsArgument, int contextVariablePosition)
		{
			GeneratedMethodInfo info = new GeneratedMethodInfo();
			info.currentGenerator = generator;
			info.pushContextVariableInfo(contextVariablePosition, contextIsArgument);
			methods.Push(info);
		}

		/// <summary>Emits the start of the method pushed last (no code here); the method info stays as pushed.</summary>
		public virtual void initNewMethod(object generator, bool isInstance)
		{
		}

		public virtual void popCurrentMethodInfo()
		{
			methods.Pop();
		}

		public virtual GeneratedMethodInfo getCurrentMethod()
		{
			return methods.Peek();
		}

		public virtual Generator getCurrentGenerator()
		{
			return (Generator)methods.Peek().getCurrentGenerator();
		}

		public virtual void pushNewReceiverInfo(object generator)
		{
			receivers.Push(generator);
		}

		public virtual void popReceiverInfo()
		{
			receivers.Pop();
		}

		public virtual void generateGetContext()
		{
		}

		public virtual void generateGetReceiver()
		{
		}

		public virtual void generateDynamicError(string message, string errorCode, javax.xml.transform.SourceLocator location, bool isTypeError)
		{
		}

		public virtual void generateParameterizedDynamicError(MessageBuilder message, string errorCode, javax.xml.transform.SourceLocator location, bool isTypeError)
		{
		}

		public virtual bool isInRangeForInt(net.sf.saxon.expr.Expression expression)
		{
			return false;
		}

		public virtual bool isInRangeForLong(net.sf.saxon.expr.Expression expression)
		{
			return false;
		}

		public virtual void compileToItem(net.sf.saxon.expr.Expression expression)
		{
		}

		public virtual void compileToIterator(net.sf.saxon.expr.Expression expression)
		{
		}

		public virtual void compileToBoolean(net.sf.saxon.expr.Expression expression)
		{
		}

		public virtual void compileToPush(net.sf.saxon.expr.Expression expression)
		{
		}

		public virtual void compileToSequence(net.sf.saxon.expr.Expression expression)
		{
		}

		public virtual void compileToPrimitive(net.sf.saxon.expr.Expression expression, java.lang.Class requiredClass, OnEmpty onEmpty)
		{
		}

		public virtual com.weldelia.ee.bytecode.CompiledExpression compileToByteCode(net.sf.saxon.expr.Expression expression, string objectName, int evaluationModes)
		{
			return null;
		}

		public virtual void setCompiledClass(net.sf.saxon.expr.Expression expression, java.lang.Class compiledClass)
		{
			compiledClasses[expression] = compiledClass;
		}

		public virtual java.lang.Class getCompiledClass(net.sf.saxon.expr.Expression expression)
		{
			java.lang.Class c;
			return compiledClasses.TryGetValue(expression, out c) ? c : null;
		}
	}
}
