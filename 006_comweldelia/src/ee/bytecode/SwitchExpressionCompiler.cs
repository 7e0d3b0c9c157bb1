/*
 * Compiles a switch expression into bytecode that evaluates the subject once, looks its comparison
 * key up in a map of precompiled case actions, and runs the matching action or else the otherwise
 * branch. The three public compile methods differ only in the mode code they pass to
 * compileGeneric: 1 for item, 2 for iterator, 4 for push. That one code chooses the emitted
 * evaluation call, the mode each case action is compiled in, and how the otherwise branch is
 * compiled. compileMap builds the key-to-action map at compile time, and compileGeneric embeds it
 * as a static, so generated code does one Map.get per evaluation. The static handle fields bind
 * Generator methods by name and descriptor on first use and reuse them afterwards.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using Runtime = global::IKVM.Runtime;
using ikvm.@internal;
using AtomicValue = net.sf.saxon.value.AtomicValue;
using XPathContext = net.sf.saxon.expr.XPathContext;
using StringCollator = net.sf.saxon.lib.StringCollator;
using Expression = net.sf.saxon.expr.Expression;
using Map = java.util.Map;
using Cardinality = net.sf.saxon.value.Cardinality;
using Operand = net.sf.saxon.expr.Operand;
using List = java.util.List;
using ArrayList = java.util.ArrayList;
using SwitchExpression = com.weldelia.ee.optim.SwitchExpression;
using GeneratedMethodInfo = com.weldelia.ee.bytecode.util.GeneratedMethodInfo;
using HashMap = java.util.HashMap;
using CannotCompileException = com.weldelia.ee.bytecode.util.CannotCompileException;
using LabelInfo = com.weldelia.ee.bytecode.util.LabelInfo;
using CompilerService = com.weldelia.ee.bytecode.util.CompilerService;

namespace com.weldelia.ee.bytecode
{
	
	public class SwitchExpressionCompiler : ToIteratorCompiler
	{
		[LineNumberTable(22)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SwitchExpressionCompiler()
		{
		}
		
		/// <summary>
		/// Emits the whole switch for one mode. The operand stack goes from the subject item, to
		/// AtomicValue, false, collator and timezone, to the comparison key, to map and key, and
		/// then to the looked-up action or null. Both routes into SwitchOtherwise pop what they
		/// pushed, so the otherwise code starts at the same stack depth as the found-case code, and
		/// both paths end at SwitchDone.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 191, 135, 103, 135, 102, 154, 102, 130, 102,
			130, 198, 127, 1, 108, 109, 109, 237, 71, 104,
			136, 110, 109, 102, 113, 102, 108, 232, 75, 111,
			107, 108, 102, 127, 3, byte.MaxValue, 27, 69,
			111, 102, 127, 11, 102, 113, 102, 140, 104, 111,
			102, 157, 127, 11, 130, 127, 11, 130, 223, 11,
			140, 104, 154, 108, 130, 108, 130, 204, 106
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(typeof(CannotCompileException))]
		private void compileGeneric(global::com.weldelia.ee.bytecode.util.CompilerService compiler, Expression expression, int which)
		{
			SwitchExpression switchExpression = (SwitchExpression)expression;
			object generator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			// Used only to tag the emitted annotation; with mode 2 the annotation reads
			// SwitchExpressionCompiler-Itr.
			string method = "";
			switch (which)
			{
			case 1:  method = "Item"; break;
			case 2:  method = "Itr"; break;
			case 4:  method = "Push"; break;
			}
			ExpressionCompiler.visitAnnotation(compiler, "SwitchExpressionCompiler-" + method);
			ExpressionCompiler.visitLineNumber((global::com.weldelia.ee.bytecode.util.CompilerService)compiler, generator, (global::net.sf.saxon.expr.Expression)expression);
			// All three labels are created up front because jumps to SwitchOtherwise,
			// SwitchFoundCase and SwitchDone are emitted before those labels are placed.
			LabelInfo labelInfo = currentMethod.newLabel("SwitchDone");
			LabelInfo labelInfo2 = currentMethod.newLabel("SwitchOtherwise");
			LabelInfo labelInfo3 = currentMethod.newLabel("SwitchFoundCase");
			Expression subjectExpression = ((SwitchExpression)expression).getSubjectExpression();
			// The subject is compiled as a single item, and an empty subject is tested for as null
			// just below.
			compiler.compileToItem(subjectExpression);
			// The null test is emitted only when the subject's static cardinality allows an empty
			// sequence; otherwise no branch is generated and the item is used directly.
			if (Cardinality.allowsZero(subjectExpression.getCardinality())) {
				LabelInfo labelInfo4 = currentMethod.newLabel("SwitchNotNull");
				// Duplicates the item so ifNonNull can consume one copy; on the null path the
				// remaining copy is popped before jumping to the otherwise branch.
				generatorDup(generator);
				generatorIfNonNull(generator, labelInfo4.label());
				generatorPop(generator);
				generatorGoTo(generator, labelInfo2);
				currentMethod.placeLabel(labelInfo4);
			}
			// Casts the item to AtomicValue, the receiver of the getXPathComparable call emitted
			// below.
			generatorCheckClass(generator, global::ikvm.@internal.ClassLiteral<AtomicValue>.Value);
			// This and the next two pushes are the arguments of getXPathComparable(boolean,
			// StringCollator, int), in order: false here, then the collation held as a static,
			// then the implicit timezone read from the dynamic context.
			generatorPush(generator, false);
			ExpressionCompiler.allocateStatic(compiler, (object)switchExpression.getCollation());
			compiler.generateGetContext();
			// Consumes the context pushed just before and leaves the int timezone argument.
			generatorInvokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<XPathContext>.Value, "getImplicitTimezone", new global::java.lang.Class[0]);
			// Leaves the comparison key for the subject, which is the value the case map is keyed
			// on.
			generatorInvokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<AtomicValue>.Value, "getXPathComparable", new global::java.lang.Class[3]
			{
				global::java.lang.Boolean.TYPE,
				global::ikvm.@internal.ClassLiteral<StringCollator>.Value,
				global::java.lang.Integer.TYPE
			});
			// The map is built now, at compile time, with every case action already compiled, and
			// its static is loaded onto the stack above the key.
			ExpressionCompiler.allocateStatic(compiler, (object)compileMap(compiler, switchExpression, which));
			// Map.get needs the map below the key, so the two values are swapped.
			generatorSwap(generator);
			generatorInvokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<Map>.Value, "get", new global::java.lang.Class[1] { global::ikvm.@internal.ClassLiteral<object>.Value });
			// Duplicates the looked-up value so the null test can consume one copy; a null means
			// no case key matched.
			generatorDup(generator);
			generatorIfNonNull(generator, labelInfo3.label());
			// No match: the null is dropped so the stack matches the empty-subject path, then
			// control goes to the otherwise branch.
			generatorPop(generator);
			generatorGoTo(generator, labelInfo2);
			currentMethod.placeLabel(labelInfo3);
			// The found value is one of the compiled case actions from compileMap, cast to
			// Expression so its evaluation method can be called with the context pushed next.
			generatorCheckClass(generator, global::ikvm.@internal.ClassLiteral<Expression>.Value);
			compiler.generateGetContext();
			// The mode picks the call: evaluateItem for 1, iterate for 2, process for 4, matching
			// the mode the action was compiled in by compileMap.
			switch (which)
			{
			case 1:
				generatorInvokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<Expression>.Value, "evaluateItem", new global::java.lang.Class[1] { global::ikvm.@internal.ClassLiteral<XPathContext>.Value });
				break;
			case 2:
				generatorInvokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<Expression>.Value, "iterate", new global::java.lang.Class[1] { global::ikvm.@internal.ClassLiteral<XPathContext>.Value });
				break;
			case 4:
				generatorInvokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<Expression>.Value, "process", new global::java.lang.Class[1] { global::ikvm.@internal.ClassLiteral<XPathContext>.Value });
				break;
			}
			// After a matched case, control jumps over the otherwise code.
			generatorGoTo(generator, labelInfo);
			currentMethod.placeLabel(labelInfo2);
			// The otherwise expression is compiled inline, in the same mode as the enclosing
			// switch, rather than through the map.
			switch (which)
			{
			case 1:
				compiler.compileToItem(((SwitchExpression)expression).getOtherwiseExpression());
				break;
			case 2:
				compiler.compileToIterator(((SwitchExpression)expression).getOtherwiseExpression());
				break;
			case 4:
				compiler.compileToPush(((SwitchExpression)expression).getOtherwiseExpression());
				break;
			}
			// The matched path and the otherwise path both arrive here.
			currentMethod.placeLabel(labelInfo);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(typeof(CannotCompileException))]
		public override void compileToItem(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression)
		{
			this.compileGeneric(compiler, (global::net.sf.saxon.expr.Expression)expression, 1);
		}
		
		/// <summary>
		/// Compiles each case action to its own bytecode unit in the requested mode, naming them
		/// case0, case1 and so on, and returns a new map from each case key to its compiled action.
		/// An action is compiled once even when several keys share it: for case map {a→0, b→0, c→1}
		/// and two actions, it compiles case0 and case1 and returns {a→case0, b→case0, c→case1}.
		/// </summary>
		[global::IKVM.Attributes.Throws(typeof(CannotCompileException))]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/weldelia/ee/bytecode/util/CompilerService;Lcom/weldelia/ee/optim/SwitchExpression;I)Ljava/util/Map<Lnet/sf/saxon/expr/sort/AtomicMatchKey;Lnet/sf/saxon/expr/Expression;>;")]
		[LineNumberTable(new byte[]
		{
			110, 103, 108, 103, 102, 112, 100, 63, 12, 135,
			100, 159, 3, 233, 58, 235, 73, 127, 5, 127,
			6, 98
		})]
		private Map compileMap(CompilerService compiler, SwitchExpression expression, int which)
		{
			Map caseMap = expression.getCaseMap();
			// Sized from the case map because it receives exactly one entry per case-map key.
			HashMap hashMap = new HashMap(caseMap.size());
			List actions = expression.getActions();
			ArrayList arrayList = new ArrayList();
			for (int i = 0; i < actions.size(); i++)
			{
				// The action operand is unwrapped to its child expression. Because actions are
				// compiled in index order, list position i holds the action that case-map index i
				// refers to.
				CompiledExpression compiledExpression = compiler.compileToByteCode(((Operand)actions.get(i)).getChildExpression(), "case" + i, which);
				// A null result means the action could not be compiled, and the whole switch then
				// fails with CannotCompileException instead of returning a partial map.
				if (compiledExpression == null) {
					throw new CannotCompileException(((Operand)actions.get(i)).getChildExpression());
				}
				((List)arrayList).add((object)compiledExpression);
			}
			global::java.util.Iterator iterator = caseMap.entrySet().iterator();
			while (iterator.hasNext())
			{
				// Each case-map value is an Integer index into the action list; the key is copied
				// unchanged and paired with the compiled action at that index.
				Map.Entry entry = (Map.Entry)iterator.next();
				((Map)hashMap).put(entry.getKey(), ((List)arrayList).get(((global::java.lang.Integer)entry.getValue()).intValue()));
			}
			return hashMap;
		}
		
		[global::IKVM.Attributes.Throws(typeof(CannotCompileException))]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void compileToPush(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression)
		{
			this.compileGeneric(compiler, (global::net.sf.saxon.expr.Expression)expression, 4);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(typeof(CannotCompileException))]
		public override void compileToIterator(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression)
		{
			this.compileGeneric(compiler, (global::net.sf.saxon.expr.Expression)expression, 2);
		}
		
		/// <summary>
		/// Lazily bound Generator.dup. This field and the other handle fields start null and are
		/// filled on the first call to their wrapper method.
		/// </summary>
		internal static Runtime.MHV<object> dupHandle;

		/// <summary>
		/// Caller identity passed to every handle lookup in this class, created once by
		/// getCallerID.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private static CallerID callerID;

		internal static Runtime.MHV<object, object> ifNonNullHandle;

		internal static Runtime.MHV<object> popHandle;

		internal static Runtime.MHV<object, LabelInfo> goToHandle;

		internal static Runtime.MHV<object, global::java.lang.Class> checkClassHandle;

		internal static Runtime.MHV<object, bool> pushHandle;

		internal static Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]> invokeInstanceMethodHandle;

		internal static Runtime.MHV<object> swapHandle;

		/// <summary>
		/// Each generator wrapper binds its Generator method by name and descriptor on first use,
		/// caches the handle in its static field, and then invokes it on the given generator
		/// object.
		/// </summary>
		internal static void generatorDup(object generator)
		{
			if (SwitchExpressionCompiler.dupHandle == null)
			{
				SwitchExpressionCompiler.dupHandle = Runtime.ByteCodeHelper.DynamicBinderMemberLookup<Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerID());
			}
			SwitchExpressionCompiler.dupHandle.Invoke(generator);
		}

		/// <summary>
		/// Creates the GeneratorCallerID on first request and returns the same instance afterwards.
		/// </summary>
		internal static CallerID getCallerID()
		{
			if (SwitchExpressionCompiler.callerID == null)
			{
				SwitchExpressionCompiler.callerID = new SwitchExpressionCompiler.GeneratorCallerID();
			}
			return SwitchExpressionCompiler.callerID;
		}

		internal static void generatorIfNonNull(object generator, object label)
		{
			if (SwitchExpressionCompiler.ifNonNullHandle == null)
			{
				SwitchExpressionCompiler.ifNonNullHandle = Runtime.ByteCodeHelper.DynamicBinderMemberLookup<Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", getCallerID());
			}
			SwitchExpressionCompiler.ifNonNullHandle.Invoke(generator, label);
		}

		internal static void generatorPop(object generator)
		{
			if (SwitchExpressionCompiler.popHandle == null)
			{
				SwitchExpressionCompiler.popHandle = Runtime.ByteCodeHelper.DynamicBinderMemberLookup<Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", getCallerID());
			}
			SwitchExpressionCompiler.popHandle.Invoke(generator);
		}

		internal static void generatorGoTo(object generator, LabelInfo label)
		{
			if (SwitchExpressionCompiler.goToHandle == null)
			{
				SwitchExpressionCompiler.goToHandle = Runtime.ByteCodeHelper.DynamicBinderMemberLookup<Runtime.MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
			}
			SwitchExpressionCompiler.goToHandle.Invoke(generator, label);
		}

		internal static void generatorCheckClass(object generator, global::java.lang.Class type)
		{
			if (SwitchExpressionCompiler.checkClassHandle == null)
			{
				SwitchExpressionCompiler.checkClassHandle = Runtime.ByteCodeHelper.DynamicBinderMemberLookup<Runtime.MHV<object, global::java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerID());
			}
			SwitchExpressionCompiler.checkClassHandle.Invoke(generator, type);
		}

		internal static void generatorPush(object generator, bool value)
		{
			if (SwitchExpressionCompiler.pushHandle == null)
			{
				SwitchExpressionCompiler.pushHandle = Runtime.ByteCodeHelper.DynamicBinderMemberLookup<Runtime.MHV<object, bool>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Z)V", getCallerID());
			}
			SwitchExpressionCompiler.pushHandle.Invoke(generator, value);
		}

		internal static void generatorInvokeInstanceMethod(object generator, global::java.lang.Class type, string name, global::java.lang.Class[] parameterTypes)
		{
			if (SwitchExpressionCompiler.invokeInstanceMethodHandle == null)
			{
				SwitchExpressionCompiler.invokeInstanceMethodHandle = Runtime.ByteCodeHelper.DynamicBinderMemberLookup<Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
			}
			SwitchExpressionCompiler.invokeInstanceMethodHandle.Invoke(generator, type, name, parameterTypes);
		}

		internal static void generatorSwap(object generator)
		{
			if (SwitchExpressionCompiler.swapHandle == null)
			{
				SwitchExpressionCompiler.swapHandle = Runtime.ByteCodeHelper.DynamicBinderMemberLookup<Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", getCallerID());
			}
			SwitchExpressionCompiler.swapHandle.Invoke(generator);
		}

		/// <summary>
		/// Empty subclass whose only role is to give this class its own CallerID instance for
		/// handle lookups.
		/// </summary>
		private sealed class GeneratorCallerID : CallerID
		{
		}
	}
}
