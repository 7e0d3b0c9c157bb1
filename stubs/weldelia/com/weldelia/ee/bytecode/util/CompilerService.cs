// Stand-in: missing com.weldelia core (plain, written from its callers): the service that drives the expression compilers and picks the project's compiler for each expression class.
namespace com.weldelia.ee.bytecode.util
{
	public class CompilerService : java.lang.Object
	{
		public static int tracePoint;

		/// <summary>The project's compiler for each engine or project expression class; for a system function call the key is the class of its target function.</summary>
		private static readonly System.Collections.Generic.Dictionary<System.Type, com.weldelia.ee.bytecode.ExpressionCompiler> compilers = new System.Collections.Generic.Dictionary<System.Type, com.weldelia.ee.bytecode.ExpressionCompiler>();

		static CompilerService()
		{
			compilers[typeof(net.sf.saxon.expr.instruct.ApplyImports)] = new com.weldelia.ee.bytecode.ApplyImportsCompiler();
			compilers[typeof(net.sf.saxon.expr.instruct.ApplyTemplates)] = new com.weldelia.ee.bytecode.ApplyTemplatesCompiler();
			compilers[typeof(net.sf.saxon.expr.ArrayBlock)] = new com.weldelia.ee.bytecode.ArrayBlockCompiler();
			compilers[typeof(net.sf.saxon.expr.AtomicSequenceConverter)] = new com.weldelia.ee.bytecode.AtomicSequenceConverterCompiler();
			compilers[typeof(net.sf.saxon.expr.Atomizer)] = new com.weldelia.ee.bytecode.AtomizerCompiler();
			compilers[typeof(net.sf.saxon.expr.AttributeGetter)] = new com.weldelia.ee.bytecode.AttributeGetterCompiler();
			compilers[typeof(net.sf.saxon.expr.AxisExpression)] = new com.weldelia.ee.bytecode.AxisExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.instruct.Block)] = new com.weldelia.ee.bytecode.BlockCompiler();
			compilers[typeof(net.sf.saxon.expr.instruct.CallTemplate)] = new com.weldelia.ee.bytecode.CallTemplateCompiler();
			compilers[typeof(net.sf.saxon.expr.CastToList)] = new com.weldelia.ee.bytecode.CastToListCompiler();
			compilers[typeof(net.sf.saxon.expr.CastToUnion)] = new com.weldelia.ee.bytecode.CastToUnionCompiler();
			compilers[typeof(net.sf.saxon.expr.CastableExpression)] = new com.weldelia.ee.bytecode.CastableExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.CastableToList)] = new com.weldelia.ee.bytecode.CastableToListCompiler();
			compilers[typeof(net.sf.saxon.expr.CastableToUnion)] = new com.weldelia.ee.bytecode.CastableToUnionCompiler();
			compilers[typeof(net.sf.saxon.expr.Choose)] = new com.weldelia.ee.bytecode.ChooseCompiler();
			compilers[typeof(net.sf.saxon.expr.CodepointsToString)] = new com.weldelia.ee.bytecode.CodepointsToStringCompiler();
			compilers[typeof(net.sf.saxon.expr.Comment)] = new com.weldelia.ee.bytecode.CommentCompiler();
			compilers[typeof(net.sf.saxon.expr.CompareToIntegerConstant)] = new com.weldelia.ee.bytecode.CompareToIntegerConstantCompiler();
			compilers[typeof(com.weldelia.ee.bytecode.CompiledExpression)] = new com.weldelia.ee.bytecode.CompiledExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.instruct.ComputedElement)] = new com.weldelia.ee.bytecode.ComputedElementCompiler();
			compilers[typeof(net.sf.saxon.expr.sort.ConditionalSorter)] = new com.weldelia.ee.bytecode.ConditionalSorterCompiler();
			compilers[typeof(net.sf.saxon.functions.Contains)] = new com.weldelia.ee.bytecode.ContainsCompiler();
			compilers[typeof(net.sf.saxon.expr.ContextItemExpression)] = new com.weldelia.ee.bytecode.ContextItemCompiler();
			compilers[typeof(net.sf.saxon.expr.CurrentItemExpression)] = new com.weldelia.ee.bytecode.ContextItemCompiler();
			compilers[typeof(net.sf.saxon.expr.Copy)] = new com.weldelia.ee.bytecode.CopyCompiler();
			compilers[typeof(net.sf.saxon.expr.CopyOf)] = new com.weldelia.ee.bytecode.CopyOfCompiler();
			compilers[typeof(net.sf.saxon.functions.Count)] = new com.weldelia.ee.bytecode.CountCompiler();
			compilers[typeof(net.sf.saxon.expr.Doc)] = new com.weldelia.ee.bytecode.DocCompiler();
			compilers[typeof(net.sf.saxon.expr.DocumentInstr)] = new com.weldelia.ee.bytecode.DocumentInstrCompiler();
			compilers[typeof(net.sf.saxon.expr.sort.DocumentSorter)] = new com.weldelia.ee.bytecode.DocumentSorterCompiler();
			compilers[typeof(net.sf.saxon.expr.EmptyTextNodeRemover)] = new com.weldelia.ee.bytecode.EmptyTextNodeRemoverCompiler();
			compilers[typeof(net.sf.saxon.expr.EquivalenceComparison)] = new com.weldelia.ee.bytecode.EquivalenceComparisonCompiler();
			compilers[typeof(net.sf.saxon.expr.ErrorExpression)] = new com.weldelia.ee.bytecode.ErrorExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.FirstItemExpression)] = new com.weldelia.ee.bytecode.FirstItemExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.FixedAttribute)] = new com.weldelia.ee.bytecode.FixedAttributeCompiler();
			compilers[typeof(net.sf.saxon.expr.instruct.FixedElement)] = new com.weldelia.ee.bytecode.FixedElementCompiler();
			compilers[typeof(net.sf.saxon.expr.instruct.ForEachGroup)] = new com.weldelia.ee.bytecode.ForEachGroupCompiler();
			compilers[typeof(net.sf.saxon.expr.ForExpression)] = new com.weldelia.ee.bytecode.ForExpressionCompiler();
			compilers[typeof(com.weldelia.functions.hof.FunctionLiteral)] = new com.weldelia.ee.bytecode.FunctionItemExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.GeneralComparison)] = new com.weldelia.ee.bytecode.GeneralComparisonCompiler();
			compilers[typeof(net.sf.saxon.expr.HomogeneityChecker)] = new com.weldelia.ee.bytecode.HomogeneityCheckerCompiler();
			compilers[typeof(net.sf.saxon.expr.IdentityComparison)] = new com.weldelia.ee.bytecode.IdentityComparisonCompiler();
			compilers[typeof(com.weldelia.ee.optim.IndexedFilterExpression)] = new com.weldelia.ee.bytecode.IndexedFilterExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.IndexedLookupExpression)] = new com.weldelia.ee.bytecode.IndexedLookupExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.InstanceOfExpression)] = new com.weldelia.ee.bytecode.InstanceOfCompiler();
			compilers[typeof(net.sf.saxon.expr.IntegerRangeTest)] = new com.weldelia.ee.bytecode.IntegerRangeTestCompiler();
			compilers[typeof(net.sf.saxon.expr.IsLastExpression)] = new com.weldelia.ee.bytecode.IsLastExpressionCompiler();
			compilers[typeof(net.sf.saxon.functions.IntegratedFunctionCall)] = new com.weldelia.ee.bytecode.IsWholeNumberCompiler();
			compilers[typeof(net.sf.saxon.expr.ItemChecker)] = new com.weldelia.ee.bytecode.ItemCheckerCompiler();
			compilers[typeof(net.sf.saxon.expr.IterateInstr)] = new com.weldelia.ee.bytecode.IterateInstrCompiler();
			compilers[typeof(net.sf.saxon.expr.JavaExtensionFunctionCall)] = new com.weldelia.ee.bytecode.JavaExtensionFunctionCallCompiler();
			compilers[typeof(net.sf.saxon.functions.PositionAndLast.Last)] = new com.weldelia.ee.bytecode.LastCompiler();
			compilers[typeof(net.sf.saxon.expr.LastItemExpression)] = new com.weldelia.ee.bytecode.LastItemExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.Literal)] = new com.weldelia.ee.bytecode.LiteralCompiler();
			compilers[typeof(net.sf.saxon.expr.StringLiteral)] = new com.weldelia.ee.bytecode.LiteralCompiler();
			compilers[typeof(net.sf.saxon.expr.LocalNameFn)] = new com.weldelia.ee.bytecode.LocalNameFnCompiler();
			compilers[typeof(net.sf.saxon.expr.instruct.LocalParamBlock)] = new com.weldelia.ee.bytecode.LocalParamBlockCompiler();
			compilers[typeof(net.sf.saxon.expr.LocalParam)] = new com.weldelia.ee.bytecode.LocalParamCompiler();
			compilers[typeof(net.sf.saxon.expr.LocalVariableReference)] = new com.weldelia.ee.bytecode.LocalVariableReferenceCompiler();
			compilers[typeof(net.sf.saxon.functions.Matches)] = new com.weldelia.ee.bytecode.MatchesCompiler();
			compilers[typeof(net.sf.saxon.expr.Minimax)] = new com.weldelia.ee.bytecode.MinimaxCompiler();
			compilers[typeof(net.sf.saxon.expr.NameFn)] = new com.weldelia.ee.bytecode.NameFnCompiler();
			compilers[typeof(net.sf.saxon.expr.instruct.NamespaceConstructor)] = new com.weldelia.ee.bytecode.NamespaceConstructorCompiler();
			compilers[typeof(net.sf.saxon.expr.NamespaceUri_1)] = new com.weldelia.ee.bytecode.NamespaceUriFnCompiler();
			compilers[typeof(net.sf.saxon.expr.NegateExpression)] = new com.weldelia.ee.bytecode.NegateExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.NextIteration)] = new com.weldelia.ee.bytecode.NextIterationCompiler();
			compilers[typeof(net.sf.saxon.expr.NextMatch)] = new com.weldelia.ee.bytecode.NextMatchCompiler();
			compilers[typeof(net.sf.saxon.expr.NodeName_1)] = new com.weldelia.ee.bytecode.NodeNameFnCompiler();
			compilers[typeof(net.sf.saxon.expr.OrExpression)] = new com.weldelia.ee.bytecode.OrExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.flwor.OuterForExpression)] = new com.weldelia.ee.bytecode.OuterForExpressionCompiler();
			compilers[typeof(com.weldelia.functions.hof.PartialApply)] = new com.weldelia.ee.bytecode.PartialApplyCompiler();
			compilers[typeof(net.sf.saxon.functions.PositionAndLast.Position)] = new com.weldelia.ee.bytecode.PositionCompiler();
			compilers[typeof(net.sf.saxon.expr.instruct.ProcessRegexMatchInstruction)] = new com.weldelia.ee.bytecode.ProcessRegexMatchInstructionCompiler();
			compilers[typeof(net.sf.saxon.expr.instruct.ProcessingInstruction)] = new com.weldelia.ee.bytecode.ProcessingInstructionCompiler();
			compilers[typeof(net.sf.saxon.expr.QuantifiedExpression)] = new com.weldelia.ee.bytecode.QuantifiedExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.RangeExpression)] = new com.weldelia.ee.bytecode.RangeExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.RegexGroup)] = new com.weldelia.ee.bytecode.RegexGroupCompiler();
			compilers[typeof(net.sf.saxon.expr.ResultDocument)] = new com.weldelia.ee.bytecode.ResultDocumentCompiler();
			compilers[typeof(net.sf.saxon.expr.RootExpression)] = new com.weldelia.ee.bytecode.RootExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.Floor)] = new com.weldelia.ee.bytecode.RoundingCompiler();
			compilers[typeof(net.sf.saxon.expr.Ceiling)] = new com.weldelia.ee.bytecode.RoundingCompiler();
			compilers[typeof(net.sf.saxon.expr.Round)] = new com.weldelia.ee.bytecode.RoundingCompiler();
			compilers[typeof(net.sf.saxon.expr.RoundHalfToEven)] = new com.weldelia.ee.bytecode.RoundingCompiler();
			compilers[typeof(net.sf.saxon.expr.Abs)] = new com.weldelia.ee.bytecode.RoundingCompiler();
			compilers[typeof(net.sf.saxon.expr.SimpleStepExpression)] = new com.weldelia.ee.bytecode.SimpleStepExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.SingletonIntersectExpression)] = new com.weldelia.ee.bytecode.SingletonIntersectExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.SlashExpression)] = new com.weldelia.ee.bytecode.SlashExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.SortExpression)] = new com.weldelia.ee.bytecode.SortExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.SquareArrayConstructor)] = new com.weldelia.ee.bytecode.SquareArrayConstructorCompiler();
			compilers[typeof(net.sf.saxon.functions.StartsWith)] = new com.weldelia.ee.bytecode.StartsWithCompiler();
			compilers[typeof(net.sf.saxon.expr.StaticFunctionCall)] = new com.weldelia.ee.bytecode.StaticFunctionCallCompiler();
			compilers[typeof(net.sf.saxon.expr.StringJoin)] = new com.weldelia.ee.bytecode.StringJoinCompiler();
			compilers[typeof(net.sf.saxon.functions.StringLength_1)] = new com.weldelia.ee.bytecode.StringLengthCompiler();
			compilers[typeof(net.sf.saxon.expr.SubscriptExpression)] = new com.weldelia.ee.bytecode.SubscriptExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.SubstringAfter)] = new com.weldelia.ee.bytecode.SubstringAfterCompiler();
			compilers[typeof(net.sf.saxon.functions.SubstringBefore)] = new com.weldelia.ee.bytecode.SubstringBeforeCompiler();
			compilers[typeof(net.sf.saxon.expr.Substring)] = new com.weldelia.ee.bytecode.SubstringCompiler();
			compilers[typeof(net.sf.saxon.expr.Sum)] = new com.weldelia.ee.bytecode.SumCompiler();
			compilers[typeof(net.sf.saxon.expr.SuppliedParameterReference)] = new com.weldelia.ee.bytecode.SuppliedParameterReferenceCompiler();
			compilers[typeof(com.weldelia.ee.optim.SwitchExpression)] = new com.weldelia.ee.bytecode.SwitchExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.TailCallLoop)] = new com.weldelia.ee.bytecode.TailCallLoopCompiler();
			compilers[typeof(net.sf.saxon.expr.TailExpression)] = new com.weldelia.ee.bytecode.TailExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.TraceExpression)] = new com.weldelia.ee.bytecode.TraceExpressionCompiler();
			compilers[typeof(com.weldelia.extra.TryCatch)] = new com.weldelia.ee.bytecode.TryCatchExpressionCompiler();
			compilers[typeof(net.sf.saxon.expr.UseAttributeSets)] = new com.weldelia.ee.bytecode.UseAttributeSetsCompiler();
			compilers[typeof(net.sf.saxon.expr.UserFunctionCall)] = new com.weldelia.ee.bytecode.UserFunctionCallCompiler();
			compilers[typeof(net.sf.saxon.expr.ValueComparison)] = new com.weldelia.ee.bytecode.ValueComparisonCompiler();
			compilers[typeof(net.sf.saxon.expr.instruct.ValueOf)] = new com.weldelia.ee.bytecode.ValueOfCompiler();
			compilers[typeof(net.sf.saxon.expr.VariableReference)] = new com.weldelia.ee.bytecode.VariableReferenceCompiler();
			compilers[typeof(net.sf.saxon.expr.GlobalVariableReference)] = new com.weldelia.ee.bytecode.VariableReferenceCompiler();
			compilers[typeof(net.sf.saxon.expr.VennExpression)] = new com.weldelia.ee.bytecode.VennExpressionCompiler();
			compilers[typeof(com.weldelia.ee.expr.WhichOf)] = new com.weldelia.ee.bytecode.WhichOfCompiler();
		}

		/// <summary>Compiles any expression that has no compiler of its own by running its interpreter.</summary>
		private static readonly com.weldelia.ee.bytecode.ExpressionCompiler interpreted = new com.weldelia.ee.bytecode.InterpretedExpressionCompiler();

		private static int uniqueNumber;

		private readonly net.sf.saxon.Configuration config;
		private readonly System.Collections.Generic.Stack<GeneratedMethodInfo> methods = new System.Collections.Generic.Stack<GeneratedMethodInfo>();
		private readonly System.Collections.Generic.Stack<object> receivers = new System.Collections.Generic.Stack<object>();
		private readonly System.Collections.Generic.Stack<string> classes = new System.Collections.Generic.Stack<string>();
		private readonly System.Collections.Generic.Dictionary<net.sf.saxon.expr.Expression, java.lang.Class> compiledClasses = new System.Collections.Generic.Dictionary<net.sf.saxon.expr.Expression, java.lang.Class>();
		private bool debugByteCode;

		/// <summary>The project's compiler for the class; for an expression class with none of its own, the interpreted compiler; else null.</summary>
		public static com.weldelia.ee.bytecode.ExpressionCompiler getCompiler(System.Type expressionClass)
		{
			com.weldelia.ee.bytecode.ExpressionCompiler c;
			return compilers.TryGetValue(expressionClass, out c) ? c
				: typeof(net.sf.saxon.expr.Expression).IsAssignableFrom(expressionClass) ? interpreted : null;
		}

		/// <summary>The compiler for the expression (for a system function call, the one for its target function); the interpreted compiler where it has none of its own.</summary>
		private static com.weldelia.ee.bytecode.ExpressionCompiler compilerFor(net.sf.saxon.expr.Expression expression)
		{
			net.sf.saxon.expr.SystemFunctionCall call = expression as net.sf.saxon.expr.SystemFunctionCall;
			object function = call == null ? null : call.getTargetFunction();
			return getCompiler(function == null ? expression.GetType() : function.GetType()) ?? interpreted;
		}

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
			compilerFor(expression).compileToItem(this, expression);
		}

		public virtual void compileToIterator(net.sf.saxon.expr.Expression expression)
		{
			compilerFor(expression).compileToIterator(this, expression);
		}

		public virtual void compileToBoolean(net.sf.saxon.expr.Expression expression)
		{
			compilerFor(expression).compileToBoolean(this, expression);
		}

		public virtual void compileToPush(net.sf.saxon.expr.Expression expression)
		{
			compilerFor(expression).compileToPush(this, expression);
		}

		public virtual void compileToSequence(net.sf.saxon.expr.Expression expression)
		{
			compilerFor(expression).compileToSequence(this, expression);
		}

		public virtual void compileToPrimitive(net.sf.saxon.expr.Expression expression, java.lang.Class requiredClass, OnEmpty onEmpty)
		{
			compilerFor(expression).compileToPrimitive(this, expression, requiredClass, onEmpty);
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
