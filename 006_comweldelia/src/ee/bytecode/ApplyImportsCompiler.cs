/*
 * Emits JVM bytecode that performs xsl:apply-imports at run time, driving a Generator object only
 * through lazily bound, cached method handles. compileToPush first stores the compiled parameter
 * sets in locals. It then emits code that fetches the context item, the current template rule and
 * the current mode, raising XTDE0565 or XTDE0560 when the item or the rule is missing. The emitted
 * code asks the rule manager for a template rule bounded by the current rule's import precedences.
 * If none is found it runs the mode's built-in rule set; otherwise it opens a new context and
 * applies the matched template. All handle lookups share one caller identity.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.weldelia.ee.bytecode
{
	/// <summary>
	/// Instances hold no fields; the static handle fields below are shared by every instance and
	/// filled on first use.
	/// </summary>
	public class ApplyImportsCompiler : ToPushCompiler
	{
		/// <summary>
		/// Nothing to set up here, because every handle is bound lazily by the static helpers.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(25)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ApplyImportsCompiler()
		{
		}

		/// <summary>
		/// Apart from allocating locals and placing labels, this method only emits instructions;
		/// nothing in it runs the stylesheet. In the comments below, the stack is written bottom to
		/// top, with the receiver first. Locals are released only after the shared applyEnd label,
		/// so both emitted branches can use them.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 171, 103, 103, 103, 103, 107, 106, 232, 69, 111, 99, 100, 109, 110, 172, 109, 110, 204, 109, 102, 127, 3, 102, 113, 120, 232, 71, 159, 3, 109, 204, 102, 127, 3, 191, 3, 236, 70, 109, 102, 127, 3, 102, 113, 120, 232, 72, 102, 255, 3, 75, 127, 3, 111, 173, 102, 172, 230, 70, 134, 159, 3, 134, 159, 3, 107, 245, 69, 102, 255, 43, 72, 109, 109, 102, 113, 102, 108, 127, 3, 108, 100, 142, 134, 108, 102, 109, 159, 43, 236, 76, 136, 109, 140, 102, 127, 3, 134, 100, 142, 134, 127, 11, 134, 108, 127, 11, 134, 108, 127, 11, 230, 73, 103, 159, 11, 134, 134, 159, 3, 159, 11, 134, 108, 127, 3, 143, 109, 102, 140, 159, 3, 159, 11, 140, 134, 159, 11, 104, 104, 104, 104, 104, 104, 170 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		public override void compileToPush(global::com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			global::net.sf.saxon.Configuration configuration = compiler.getConfiguration();
			configuration.getTypeHierarchy();
			// The generator is kept as an untyped object and is only ever driven through the
			// Generator_* helpers.
			object generator = compiler.getCurrentGenerator();
			global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo generatedMethodInfo = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "ApplyImports-push");
			ExpressionCompiler.visitLineNumber(compiler, (object)generator, expression);
			// The cast requires the caller to route only ApplyImports expressions here; any other
			// expression type fails the cast.
			net.sf.saxon.expr.instruct.ApplyImports applyImports = (net.sf.saxon.expr.instruct.ApplyImports)(object)expression;
			// num is a 0/1 flag that is 1 when non-tunnel parameters exist. Without them no local
			// is allocated, and null is pushed later wherever a local parameter set is expected.
			int num = ((applyImports.getActualParams() == null) ? 0 : 1);
			int num2 = 0;
			if (num != 0)
			{
				// num2 stays 0 when there are no actual parameters; the emitting code below loads
				// it only when num is 1.
				num2 = generatedMethodInfo.allocateLocal(ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.instruct.ParameterSet>.Value);
				// compileParameterSet's result is left on the stack and moved straight into num2
				// by storeLocal.
				ApplyTemplatesCompiler.compileParameterSet(compiler, (ExpressionCompiler)this, applyImports.getActualParams());
				object obj = generator;
				 Generator_storeLocal_I(obj, num2);
			}
			// Tunnel parameters are compiled unconditionally, unlike actual parameters, so num3
			// always names a filled slot.
			int num3 = generatedMethodInfo.allocateLocal(ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.instruct.ParameterSet>.Value);
			ApplyTemplatesCompiler.compileTunnelParameterSet(compiler, (ExpressionCompiler)this, applyImports.getTunnelParams());
			object obj2 = generator;
			 Generator_storeLocal_I(obj2, num3);
			// The iterator is duplicated so that one copy survives the null test. When it is null,
			// the XTDE0565 error is emitted before the label.
			global::com.weldelia.ee.bytecode.util.LabelInfo labelInfo = generatedMethodInfo.newLabel("iteratorNotNull");
			compiler.generateGetContext();
			object obj3 = generator;
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj3, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContext>.Value, "getCurrentIterator", new global::java.lang.Class[0]);
			 Generator_dup(generator);
			object obj4 = generator;
			 Generator_ifNonNull_Label(obj4, labelInfo.label());
			compiler.generateDynamicError("Cannot call xsl:apply-imports when there is no context item", "XTDE0565", applyImports.getLocation(), false);
			// At the label the surviving iterator copy yields its current item. That item is saved
			// in num4 because both the rule lookup and the built-in fallback need it.
			generatedMethodInfo.placeLabel(labelInfo);
			object obj5 = generator;
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj5, ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.FocusIterator>.Value, "current", new global::java.lang.Class[0]);
			int num4 = generatedMethodInfo.allocateLocal(ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.Item>.Value);
			object obj6 = generator;
			 Generator_storeLocal_I(obj6, num4);
			compiler.generateGetContext();
			object obj7 = generator;
			 // The stack becomes [ruleManager], then [ruleManager, item] after the load: the
			 // receiver and first argument of getTemplateRule.
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj7, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContext>.Value, "getController", new global::java.lang.Class[0]);
			object obj8 = generator;
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj8, ikvm.@internal.ClassLiteral<global::net.sf.saxon.Controller>.Value, "getRuleManager", new global::java.lang.Class[0]);
			object obj9 = generator;
			 Generator_loadLocal_I(obj9, num4);
			// The same dup-and-test pattern leaves [ruleManager, item, rule] on the stack and
			// raises XTDE0560 when there is no current template rule.
			global::com.weldelia.ee.bytecode.util.LabelInfo labelInfo2 = generatedMethodInfo.newLabel("templateNotNull");
			compiler.generateGetContext();
			object obj10 = generator;
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj10, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContext>.Value, "getCurrentTemplateRule", new global::java.lang.Class[0]);
			 Generator_dup(generator);
			object obj11 = generator;
			 Generator_ifNonNull_Label(obj11, labelInfo2.label());
			compiler.generateDynamicError("There is no current template rule", "XTDE0560", applyImports.getLocation(), false);
			generatedMethodInfo.placeLabel(labelInfo2);
			compiler.generateGetContext();
			object obj12 = generator;
			 // The current mode component's actor is checked as a Mode, giving [ruleManager, item,
			 // rule, mode].
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj12, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContext>.Value, "getCurrentMode", new global::java.lang.Class[0]);
			object obj13 = generator;
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj13, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.Component>.Value, "getActor", new global::java.lang.Class[0]);
			object obj14 = generator;
			 Generator_checkClass_Class(obj14, ikvm.@internal.ClassLiteral<global::net.sf.saxon.trans.Mode>.Value);
			int num5 = generatedMethodInfo.allocateLocal(ikvm.@internal.ClassLiteral<global::net.sf.saxon.trans.Mode>.Value);
			 // A copy of the mode goes into num5 because the fallback branch needs it after
			 // getTemplateRule has consumed the stack.
			 Generator_dup(generator);
			object obj15 = generator;
			 Generator_storeLocal_I(obj15, num5);
			 // Swap and dup reorder the stack to [ruleManager, item, mode, rule, rule], so the
			 // rule can supply two ints while the mode stays in argument position.
			 Generator_swap(generator);
			 Generator_dup(generator);
			object obj16 = generator;
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj16, ikvm.@internal.ClassLiteral<global::net.sf.saxon.trans.rules.Rule>.Value, "getMinImportPrecedence", new global::java.lang.Class[0]);
			 // After getMinImportPrecedence and swap the stack is [ruleManager, item, mode,
			 // minPrec, rule]; getPrecedence then replaces the rule with its precedence.
			 Generator_swap(generator);
			object obj17 = generator;
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj17, ikvm.@internal.ClassLiteral<global::net.sf.saxon.trans.rules.Rule>.Value, "getPrecedence", new global::java.lang.Class[0]);
			object obj18 = generator;
			 // The precedence and the constant 1 are combined by Generator.math with integer
			 // operation code 100. The result becomes getTemplateRule's fourth argument.
			 Generator_push_I(obj18, 1);
			object obj19 = generator;
			 Generator_math_I_Type(obj19, 100, Type_INT_TYPE());
			// The context completes the five arguments. getTemplateRule consumes them and the
			// receiver, leaving only the found rule or null.
			compiler.generateGetContext();
			object obj25 = generator;
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj25, ikvm.@internal.ClassLiteral<global::net.sf.saxon.trans.rules.RuleManager>.Value, "getTemplateRule", new global::java.lang.Class[5]
			{
				ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.Item>.Value,
				ikvm.@internal.ClassLiteral<global::net.sf.saxon.trans.Mode>.Value,
				global::java.lang.Integer.TYPE,
				global::java.lang.Integer.TYPE,
				ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContext>.Value
			});
			// ruleNotNull starts the template branch; applyEnd is where the built-in branch
			// rejoins after its goto.
			global::com.weldelia.ee.bytecode.util.LabelInfo labelInfo5 = generatedMethodInfo.newLabel("ruleNotNull");
			global::com.weldelia.ee.bytecode.util.LabelInfo labelInfo6 = generatedMethodInfo.newLabel("applyEnd");
			 // The dup lets the found rule stay on the stack for the template branch. The fallback
			 // pops its copy so that it starts from an empty stack.
			 Generator_dup(generator);
			object obj26 = generator;
			 Generator_ifNonNull_Label(obj26, labelInfo5.label());
			 Generator_pop(generator);
			 // Fallback when no rule is found: the mode saved in num5 supplies its built-in rule
			 // set, which receives the saved item next.
			 Generator_loadLocal_I(generator, num5);
			object obj27 = generator;
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj27, ikvm.@internal.ClassLiteral<global::net.sf.saxon.trans.Mode>.Value, "getBuiltInRuleSet", new global::java.lang.Class[0]);
			object obj28 = generator;
			 Generator_loadLocal_I(obj28, num4);
			// The arguments to process are the item, actual params or null, tunnel params, context
			// and location. This choice is fixed at compile time, so the emitted code has no
			// run-time test.
			if (num == 0)
			{
				 Generator_pushNull(generator);
			}
			else
			{
				 Generator_loadLocal_I(generator, num2);
			}
			object obj29 = generator;
			 Generator_loadLocal_I(obj29, num3);
			compiler.generateGetContext();
			// allocateStatic supplies the instruction's location as the last argument to process.
			ExpressionCompiler.allocateStatic(compiler, applyImports.getLocation());
			object obj30 = generator;
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj30, ikvm.@internal.ClassLiteral<global::net.sf.saxon.trans.rules.BuiltInRuleSet>.Value, "process", new global::java.lang.Class[5]
			{
				ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.Item>.Value,
				ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.instruct.ParameterSet>.Value,
				ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.instruct.ParameterSet>.Value,
				ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContext>.Value,
				ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.parser.Location>.Value
			});
			object obj31 = generator;
			 // Jumps over the template branch so that both paths meet at applyEnd.
			 Generator_goTo_Label(obj31, labelInfo6);
			generatedMethodInfo.placeLabel(labelInfo5);
			// At ruleNotNull the only stack entry is the found rule; storing it in num6 empties
			// the stack before the new context is built.
			int num6 = generatedMethodInfo.allocateLocal(ikvm.@internal.ClassLiteral<global::net.sf.saxon.trans.rules.Rule>.Value);
			object obj32 = generator;
			 Generator_storeLocal_I(obj32, num6);
			compiler.generateGetContext();
			object obj33 = generator;
			 // newContext yields the context that runs the template. Each setter below is preceded
			 // by dup because it consumes one reference, which keeps [newContext] on the stack
			 // between calls.
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj33, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContext>.Value, "newContext", new global::java.lang.Class[0]);
			 Generator_dup(generator);
			// As in the fallback, null stands in for the local parameters when the instruction has
			// none.
			if (num == 0)
			{
				 Generator_pushNull(generator);
			}
			else
			{
				 Generator_loadLocal_I(generator, num2);
			}
			object obj34 = generator;
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj34, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContextMajor>.Value, "setLocalParameters", new global::java.lang.Class[1] { ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.instruct.ParameterSet>.Value });
			 Generator_dup(generator);
			object obj35 = generator;
			 Generator_loadLocal_I(obj35, num3);
			object obj36 = generator;
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj36, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContextMajor>.Value, "setTunnelParameters", new global::java.lang.Class[1] { ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.instruct.ParameterSet>.Value });
			 Generator_dup(generator);
			object obj37 = generator;
			 Generator_loadLocal_I(obj37, num6);
			object obj38 = generator;
			 // Making the found rule current means a nested apply-imports inside that template
			 // reads this rule's precedences, not the caller's.
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj38, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContextMajor>.Value, "setCurrentTemplateRule", new global::java.lang.Class[1] { ikvm.@internal.ClassLiteral<global::net.sf.saxon.trans.rules.Rule>.Value });
			 Generator_dup(generator);
			// The origin is the ApplyImports expression itself, supplied through allocateStatic.
			ExpressionCompiler.allocateStatic(compiler, expression);
			object obj39 = generator;
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj39, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContextMajor>.Value, "setOrigin", new global::java.lang.Class[1] { ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.ContextOriginator>.Value });
			 Generator_dup(generator);
			compiler.generateGetContext();
			object obj40 = generator;
			 // The component is read from the caller's context, not the new one, so the current
			 // mode carries over unchanged.
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj40, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContext>.Value, "getCurrentMode", new global::java.lang.Class[0]);
			object obj41 = generator;
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj41, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContextMajor>.Value, "setCurrentComponent", new global::java.lang.Class[1] { ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.Component>.Value });
			 Generator_dup(generator);
			object obj42 = generator;
			 Generator_loadLocal_I(obj42, num6);
			object obj43 = generator;
			 // The rule's action is checked as a TemplateRule and kept in num7. The stack goes
			 // from [ctx, ctx, template] to [ctx, ctx, slotManager], and then to [ctx] once
			 // openStackFrame uses the template's stack-frame map.
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj43, ikvm.@internal.ClassLiteral<global::net.sf.saxon.trans.rules.Rule>.Value, "getAction", new global::java.lang.Class[0]);
			object obj44 = generator;
			 Generator_checkClass_Class(obj44, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.instruct.TemplateRule>.Value);
			int num7 = generatedMethodInfo.allocateLocal(ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.instruct.TemplateRule>.Value);
			 Generator_dup(generator);
			object obj45 = generator;
			 Generator_storeLocal_I(obj45, num7);
			object obj46 = generator;
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj46, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.instruct.TemplateRule>.Value, "getStackFrameMap", new global::java.lang.Class[0]);
			object obj47 = generator;
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj47, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContextMajor>.Value, "openStackFrame", new global::java.lang.Class[1] { ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.instruct.SlotManager>.Value });
			object obj48 = generator;
			 // Loading the template and swapping gives [template, ctx], the receiver-then-argument
			 // order that apply needs.
			 Generator_loadLocal_I(obj48, num7);
			 Generator_swap(generator);
			object obj49 = generator;
			 Generator_invokeInstanceMethod_Class_String_ClassArray(obj49, ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.instruct.TemplateRule>.Value, "apply", new global::java.lang.Class[1] { ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContextMajor>.Value });
			// Both branches meet here. All six locals are then handed back to generatedMethodInfo
			// so later code in the same generated method can reuse the slots.
			generatedMethodInfo.placeLabel(labelInfo6);
			generatedMethodInfo.releaseLocal(num2);
			generatedMethodInfo.releaseLocal(num3);
			generatedMethodInfo.releaseLocal(num4);
			generatedMethodInfo.releaseLocal(num5);
			generatedMethodInfo.releaseLocal(num6);
			generatedMethodInfo.releaseLocal(num7);
		}

		/// <summary>
		/// Cached handle for Generator.storeLocal(int); it stays null until the first call binds
		/// it.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, int> storeLocalHandle;

		/// <summary>
		/// Every Generator_* helper follows this pattern. On first use it looks up the named
		/// Generator method by its JVM descriptor and stores the handle in its static field; each
		/// later call reuses the field. The handle is then invoked with the generator as receiver.
		/// There is no locking, so concurrent first calls may each do the lookup.
		/// </summary>
		internal static void Generator_storeLocal_I(object generator, int @var)
		{
			object obj;
			if ((object)storeLocalHandle == null)
			{
				obj = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", IKVM_Binder_GetCallerID());
				storeLocalHandle = (IKVM.Runtime.MHV<object, int>)obj;
			}
			else
			{
				obj = storeLocalHandle;
			}
			((IKVM.Runtime.MHV<object, int>)obj).Invoke(generator, @var);
		}

		/// <summary>
		/// Creates a single CallerIdentity on first call and returns it to every lookup in this
		/// class, which passes it as the caller.
		/// </summary>
		internal static ikvm.@internal.CallerID IKVM_Binder_GetCallerID()
		{
			if ((object)callerId == null)
			{
				callerId = new CallerIdentity();
			}
			return callerId;
		}

		/// <summary>
		/// Empty subclass whose only use is as the caller token returned above.
		/// </summary>
		private sealed class CallerIdentity : ikvm.@internal.CallerID
		{
			internal CallerIdentity()
			{
			}
		}

		[SpecialName]
		private static ikvm.@internal.CallerID callerId;

		/// <summary>
		/// Bound to Generator.invokeInstanceMethod(Class, String, Class[]). The array lists the
		/// parameter types of the target method, and callers pass an empty array for no-argument
		/// methods.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]> invokeInstanceMethodHandle;

		internal static void Generator_invokeInstanceMethod_Class_String_ClassArray(object generator, global::java.lang.Class clazz, string methodName, global::java.lang.Class[] args)
		{
			object obj;
			if ((object)invokeInstanceMethodHandle == null)
			{
				obj = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", IKVM_Binder_GetCallerID());
				invokeInstanceMethodHandle = (IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]>)obj;
			}
			else
			{
				obj = invokeInstanceMethodHandle;
			}
			((IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]>)obj).Invoke(generator, clazz, methodName, args);
		}

		/// <summary>
		/// Handle for Generator.dup(), which compileToPush uses before each consuming call whose
		/// operand it still needs.
		/// </summary>
		internal static IKVM.Runtime.MHV<object> dupHandle;

		internal static void Generator_dup(object generator)
		{
			object obj;
			if ((object)dupHandle == null)
			{
				obj = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", IKVM_Binder_GetCallerID());
				dupHandle = (IKVM.Runtime.MHV<object>)obj;
			}
			else
			{
				obj = dupHandle;
			}
			((IKVM.Runtime.MHV<object>)obj).Invoke(generator);
		}

		/// <summary>
		/// This handle's descriptor takes an ASM Label, which is why callers pass labelInfo.label()
		/// here but pass the LabelInfo itself to goTo.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, object> ifNonNullHandle;

		internal static void Generator_ifNonNull_Label(object generator, object label)
		{
			object obj;
			if ((object)ifNonNullHandle == null)
			{
				obj = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", IKVM_Binder_GetCallerID());
				ifNonNullHandle = (IKVM.Runtime.MHV<object, object>)obj;
			}
			else
			{
				obj = ifNonNullHandle;
			}
			((IKVM.Runtime.MHV<object, object>)obj).Invoke(generator, label);
		}

		/// <summary>
		/// Handle for Generator.loadLocal(int), used to read back the slots allocated in
		/// compileToPush.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, int> loadLocalHandle;

		internal static void Generator_loadLocal_I(object generator, int @var)
		{
			object obj;
			if ((object)loadLocalHandle == null)
			{
				obj = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", IKVM_Binder_GetCallerID());
				loadLocalHandle = (IKVM.Runtime.MHV<object, int>)obj;
			}
			else
			{
				obj = loadLocalHandle;
			}
			((IKVM.Runtime.MHV<object, int>)obj).Invoke(generator, @var);
		}

		/// <summary>
		/// Used after getActor and getAction so that the values are typed as Mode and TemplateRule
		/// for the calls that follow.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, global::java.lang.Class> checkClassHandle;

		internal static void Generator_checkClass_Class(object generator, global::java.lang.Class clazz)
		{
			object obj;
			if ((object)checkClassHandle == null)
			{
				obj = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, global::java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", IKVM_Binder_GetCallerID());
				checkClassHandle = (IKVM.Runtime.MHV<object, global::java.lang.Class>)obj;
			}
			else
			{
				obj = checkClassHandle;
			}
			((IKVM.Runtime.MHV<object, global::java.lang.Class>)obj).Invoke(generator, clazz);
		}

		/// <summary>
		/// Handle for Generator.swap(), which reorders the top two stack entries so each receiver
		/// sits below its argument.
		/// </summary>
		internal static IKVM.Runtime.MHV<object> swapHandle;

		internal static void Generator_swap(object generator)
		{
			object obj;
			if ((object)swapHandle == null)
			{
				obj = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", IKVM_Binder_GetCallerID());
				swapHandle = (IKVM.Runtime.MHV<object>)obj;
			}
			else
			{
				obj = swapHandle;
			}
			((IKVM.Runtime.MHV<object>)obj).Invoke(generator);
		}

		/// <summary>
		/// Handle for Generator.push(int); its only caller pushes the constant 1.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, int> pushHandle;

		internal static void Generator_push_I(object generator, int i)
		{
			object obj;
			if ((object)pushHandle == null)
			{
				obj = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", IKVM_Binder_GetCallerID());
				pushHandle = (IKVM.Runtime.MHV<object, int>)obj;
			}
			else
			{
				obj = pushHandle;
			}
			((IKVM.Runtime.MHV<object, int>)obj).Invoke(generator, i);
		}

		/// <summary>
		/// Unlike the other handles, this one binds ASM Type's INT_TYPE member with no receiver,
		/// and the helper returns its value.
		/// </summary>
		internal static IKVM.Runtime.MH<object> intTypeHandle;

		internal static object Type_INT_TYPE()
		{
			object obj;
			if ((object)intTypeHandle == null)
			{
				obj = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object>>(2, "org.objectweb.asm.Type", "INT_TYPE", "Lorg.objectweb.asm.Type;", IKVM_Binder_GetCallerID());
				intTypeHandle = (IKVM.Runtime.MH<object>)obj;
			}
			else
			{
				obj = intTypeHandle;
			}
			return ((IKVM.Runtime.MH<object>)obj).Invoke();
		}

		/// <summary>
		/// The handle takes an operation code and an ASM Type; its only caller passes 100 with
		/// INT_TYPE.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, int, object> mathHandle;

		internal static void Generator_math_I_Type(object generator, int op, object type)
		{
			object obj;
			if ((object)mathHandle == null)
			{
				obj = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "math", "(ILorg.objectweb.asm.Type;)V", IKVM_Binder_GetCallerID());
				mathHandle = (IKVM.Runtime.MHV<object, int, object>)obj;
			}
			else
			{
				obj = mathHandle;
			}
			((IKVM.Runtime.MHV<object, int, object>)obj).Invoke(generator, op, type);
		}

		/// <summary>
		/// Handle for Generator.pop(), used to drop the null rule before the fallback call.
		/// </summary>
		internal static IKVM.Runtime.MHV<object> popHandle;

		internal static void Generator_pop(object generator)
		{
			object obj;
			if ((object)popHandle == null)
			{
				obj = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", IKVM_Binder_GetCallerID());
				popHandle = (IKVM.Runtime.MHV<object>)obj;
			}
			else
			{
				obj = popHandle;
			}
			((IKVM.Runtime.MHV<object>)obj).Invoke(generator);
		}

		/// <summary>
		/// Handle for Generator.pushNull(), which supplies null for an absent local parameter set.
		/// </summary>
		internal static IKVM.Runtime.MHV<object> pushNullHandle;

		internal static void Generator_pushNull(object generator)
		{
			object obj;
			if ((object)pushNullHandle == null)
			{
				obj = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pushNull", "()V", IKVM_Binder_GetCallerID());
				pushNullHandle = (IKVM.Runtime.MHV<object>)obj;
			}
			else
			{
				obj = pushNullHandle;
			}
			((IKVM.Runtime.MHV<object>)obj).Invoke(generator);
		}

		/// <summary>
		/// Per its descriptor, goTo takes a LabelInfo rather than a raw ASM Label.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, global::com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;

		internal static void Generator_goTo_Label(object generator, global::com.weldelia.ee.bytecode.util.LabelInfo label)
		{
			object obj;
			if ((object)goToHandle == null)
			{
				obj = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, global::com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", IKVM_Binder_GetCallerID());
				goToHandle = (IKVM.Runtime.MHV<object, global::com.weldelia.ee.bytecode.util.LabelInfo>)obj;
			}
			else
			{
				obj = goToHandle;
			}
			((IKVM.Runtime.MHV<object, global::com.weldelia.ee.bytecode.util.LabelInfo>)obj).Invoke(generator, label);
		}
	}
}
