using System;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.lib;
using net.sf.saxon.om;
using net.sf.saxon.trans;
using net.sf.saxon.tree.iter;

namespace com.weldelia.ee.bytecode {
	/// <summary>
	/// Emits push-mode code for apply-templates in a fixed order. It resolves the mode, builds an
	/// inner context over the selected items and builds the parameter sets. It then calls
	/// Mode.applyTemplates and drains the tail calls it returns.
	/// </summary>
	public class ApplyTemplatesCompiler : ToPushCompiler {
		/// <summary>
		///	<para>Create a new parameter set holding the supplied parameters and leave it on the stack (null if there are none)</para>
		/// </summary>
		/// <param name="compiler">
		///	<para>the CompilerService object</para>
		/// </param>
		/// <param name="ec">
		///	<para>the ExpressionCompiler</para>
		/// </param>
		/// <param name="params">
		///	<para>array of parameters</para>
		/// </param>
		/// <exception cref="com.weldelia.ee.bytecode.util.CannotCompileException"></exception>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void compileParameterSet(com.weldelia.ee.bytecode.util.CompilerService compiler, com.weldelia.ee.bytecode.ExpressionCompiler ec, net.sf.saxon.expr.instruct.WithParam[] @params) {
			global::com.weldelia.ee.bytecode.util.Generator opcodes =
				compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(
				compiler,
				"compileParameterSet");
			global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo methodInfo =
				compiler.getCurrentMethod();
			// A null array and an empty array both push null, so the callee receives no parameter
			// set rather than an empty one.
			if ((@params == null) || (@params.Length == 0)) {
				opcodes.pushNull();
			} else {
				opcodes.newInstance(global::org.objectweb.asm.Type.getType(typeof(global::net.sf.saxon.expr.instruct.ParameterSet)));
			opcodes.dup();
				// stack: params, params
				opcodes.push(@params.Length);
				// The constructor argument is the capacity, one per with-param; for example, three
				// with-params give ParameterSet(3).
				opcodes.invokeConstructor(typeof(global::net.sf.saxon.expr.instruct.ParameterSet), new java.lang.Class[] {java.lang.Integer.TYPE});
				// stack: params
				for (int i = 0; i < @params.Length; i++) {
					global::net.sf.saxon.expr.instruct.WithParam wp = @params[i];
					// Each put consumes this duplicate along with the name and value. That leaves
					// the set reference on the stack once per iteration and exactly once after the
					// loop.
					opcodes.dup();
					// stack: ...params, params
					// Switch off temporary output state
					compiler.generateGetContext();
					// The current temporary output state is saved in a local before being
					// overwritten. It is restored after put, so the caller's state is unchanged
					// once the parameter value is built.
					opcodes.dup();
					// stack: ...params, params, xpc, xpc
					opcodes.invokeInstanceMethod(typeof(global::net.sf.saxon.expr.XPathContext), "getTemporaryOutputState", new java.lang.Class[0]);
					// stack: ...params, params, xpc, tos
					int tos = methodInfo.allocateLocal(java.lang.Integer.TYPE);
				opcodes.storeLocal(tos);
					// stack: ...params, params, xpc
					opcodes.push(208);
					// stack: ...params, params, xpc, 208
					opcodes.invokeInstanceMethod(typeof(global::net.sf.saxon.expr.XPathContext), "setTemporaryOutputState", new java.lang.Class[] {java.lang.Integer.TYPE});
					// stack: ...params, params
					com.weldelia.ee.bytecode.ExpressionCompiler.allocateStatic(compiler, wp.getVariableQName());
					// The name pushed by allocateStatic must come before the value, to match the
					// argument order of put(StructuredQName, Sequence, boolean).
					com.weldelia.ee.bytecode.LetExpressionCompiler.compileCommonExpr(compiler, wp.getSelectExpression(), wp.getEvaluationMode(), 10);
					// stack: ...params, params, name, value
					opcodes.push(wp.isTypeChecked());
					opcodes.invokeInstanceMethod(typeof(global::net.sf.saxon.expr.instruct.ParameterSet), "put", new java.lang.Class[] {typeof(global::net.sf.saxon.om.StructuredQName), typeof(global::net.sf.saxon.om.Sequence), java.lang.Boolean.TYPE});
					// stack: ...params

					// Exit temporary output state
					compiler.generateGetContext();
					// stack: ...params, xpc
					opcodes.loadLocal(tos);
					// stack: ...params, xpc, tos
					opcodes.invokeInstanceMethod(typeof(global::net.sf.saxon.expr.XPathContext), "setTemporaryOutputState", new java.lang.Class[] {
						java.lang.Integer.TYPE});
					// stack: ...params
				}
			}
			// stack: params
		}

		/// <summary>
		///	<para>Compile a set of parameters to be passed in a tunnel call</para>
		/// </summary>
		/// <param name="compiler">
		///	<para>the common compiler service object</para>
		/// </param>
		/// <param name="ec">
		///	<para>the ExpressionCompiler</para>
		/// </param>
		/// <param name="params">
		///	<para>the parameters to be supplied on the call.</para>
		/// </param>
		/// <exception cref="com.weldelia.ee.bytecode.util.CannotCompileException">
		///	<para>if compiling of the supplied parameters fails.</para>
		/// </exception>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void compileTunnelParameterSet(com.weldelia.ee.bytecode.util.CompilerService compiler, com.weldelia.ee.bytecode.ExpressionCompiler ec, net.sf.saxon.expr.instruct.WithParam[] @params) {
			global::com.weldelia.ee.bytecode.util.Generator opcodes =
				compiler.getCurrentGenerator();
			global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo methodInfo =
				compiler.getCurrentMethod();

			// The existing tunnel set is kept in a local so it can be tested and then passed to
			// the copy constructor without asking the context again.
			int tunnelParamsSlot = methodInfo.allocateLocal(typeof(global::net.sf.saxon.expr.instruct.ParameterSet));

			global::com.weldelia.ee.bytecode.util.LabelInfo endTunnel =
				methodInfo.newLabel("endTunnel");

			// evaluate the existing tunneled parameter set
			compiler.generateGetContext();
			opcodes.invokeInstanceMethod(typeof(global::net.sf.saxon.expr.XPathContext), "getTunnelParameters", new java.lang.Class[0]);
			opcodes.storeLocal(tunnelParamsSlot);

			// If the existing tunnel parameter set is non-null, we start by copying its contents to a new ParameterSet.
			global::com.weldelia.ee.bytecode.util.LabelInfo nonNullExisting =
				methodInfo.newLabel("nonNullExisting");

			opcodes.loadLocal(tunnelParamsSlot);
			// Both branches must leave exactly one ParameterSet, or null, on the stack when they
			// meet at endTunnel. The JVM verifier rejects branches that join with different stack
			// shapes.
			opcodes.ifNonNull(nonNullExisting.label());
			// if the existing tunnel parameter set is null, compile the new tunnel parameters and be done
			compileParameterSet(compiler, ec, @params);
			opcodes.goTo(endTunnel);

			// copy any already-defined tunneled parameters to a new ParameterSet
			methodInfo.placeLabel(nonNullExisting);
			opcodes.newInstance(typeof(global::net.sf.saxon.expr.instruct.ParameterSet));
			opcodes.dup();

			opcodes.loadLocal(tunnelParamsSlot);
			// This is extra capacity beyond the copied entries, and zero when params is null. For
			// example, two tunnel params give a copy of the existing set plus room for 2.
			opcodes.push((@params == null) ? 0 : @params.Length);
			opcodes.invokeConstructor(typeof(global::net.sf.saxon.expr.instruct.ParameterSet), new java.lang.Class[] {
				typeof(global::net.sf.saxon.expr.instruct.ParameterSet), java.lang.Integer.TYPE});

			if (@params != null) {
				for (int i = 0; i < @params.Length; i++) {
					global::net.sf.saxon.expr.instruct.WithParam wp = @params[i];
					// This follows the same stack rule as compileParameterSet: each put consumes
					// this duplicate.
					opcodes.dup();

					com.weldelia.ee.bytecode.ExpressionCompiler.allocateStatic(compiler, wp.getVariableQName());
					com.weldelia.ee.bytecode.LetExpressionCompiler.compileCommonExpr(compiler, wp.getSelectExpression(), wp.getEvaluationMode(), 10);
					opcodes.push(false); // have we already checked the type?
					opcodes.invokeInstanceMethod(typeof(global::net.sf.saxon.expr.instruct.ParameterSet), "put", new java.lang.Class[] {typeof(global::net.sf.saxon.om.StructuredQName), typeof(global::net.sf.saxon.om.Sequence), java.lang.Boolean.TYPE});
				}
			}

			methodInfo.placeLabel(endTunnel);

			// The slot is released only for later allocation by the compiler. The resulting set
			// stays on the stack for the caller to store.
			methodInfo.releaseLocal(tunnelParamsSlot);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ApplyTemplatesCompiler() : base() {
		}


		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void compileToPush(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression) {
			global::net.sf.saxon.Configuration config = compiler.getConfiguration();
			global::com.weldelia.ee.bytecode.util.Generator opcodes =
				compiler.getCurrentGenerator();
			global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo methodInfo =
				compiler.getCurrentMethod();
			com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(
				compiler,
				"ApplyTemplates-push");
		    com.weldelia.ee.bytecode.ExpressionCompiler.visitLineNumber(
				compiler,
				opcodes,
				expression);

			global::net.sf.saxon.expr.instruct.ApplyTemplates at = (net.sf.saxon.expr.instruct.ApplyTemplates)
				expression;
			// This holds a Component.M, either the current mode or the one bound at
			// getBindingSlot. It is read again for setCurrentMode, setCurrentComponent and
			// getActor.
			int modeSlot = methodInfo.allocateLocal(typeof(global::net.sf.saxon.expr.Component.M));

			if (at.usesCurrentMode()) {
				compiler.generateGetContext();
				// stack: xpc
				opcodes.invokeInstanceMethod(typeof(global::net.sf.saxon.expr.XPathContext), "getCurrentMode", new java.lang.Class[0]);
				// stack: M

				opcodes.storeLocal(modeSlot);
				// stack:
			} else {
				int rai = at.getBindingSlot();
				compiler.generateGetContext();
				// stack: xpc
				opcodes.push(rai);
				// stack: xpc, rai
				opcodes.invokeInstanceMethod(typeof(global::net.sf.saxon.expr.XPathContext), "getTargetComponent", new java.lang.Class[] {java.lang.Integer.TYPE});
				// stack: M
				opcodes.storeLocal(modeSlot);
				// stack:
			}
			compiler.generateGetContext();
			// stack: xpc
			opcodes.invokeInstanceMethod(typeof(global::net.sf.saxon.expr.XPathContext), "newContext", new java.lang.Class[0]);
			int affixLocal =
				methodInfo.allocateLocal(
					typeof(global::net.sf.saxon.expr.XPathContextMajor));
			com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(
				compiler,
				"ApplyTemplatesCompiler - newMajorContext");
			// The new context is stored and then reloaded because it is needed by several setters
			// and again as an argument to applyTemplates.
			opcodes.storeLocal(affixLocal);
			opcodes.loadLocal(affixLocal);
			// stack: xpcInner
			opcodes.newInstance(typeof(global::net.sf.saxon.om.FocusTrackingIterator));
			opcodes.dup();

			// stack: xpcInner, cIter, cIter
			compiler.compileToIterator(at.getSelectExpression());
			// stack: xpcInner, cIter, cIter, sourceIter
		    opcodes.invokeConstructor(typeof(global::net.sf.saxon.om.FocusTrackingIterator), new java.lang.Class[]
		    {
                typeof(global::net.sf.saxon.om.SequenceIterator)
		    });
			// stack: xpcInner, cIter
			opcodes.invokeInstanceMethod(typeof(global::net.sf.saxon.expr.XPathContext), "setCurrentIterator", new java.lang.Class[]{typeof(global::net.sf.saxon.om.FocusIterator)});
			// stack:
		    com.weldelia.ee.bytecode.ExpressionCompiler.visitLineNumber(
				compiler,
				opcodes,
				expression);
			com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(
				compiler,
				"ApplyTemplatesCompiler - setCurrentIterator");
			// stack:
			opcodes.loadLocal(affixLocal);
			// stack: xpcInner

			opcodes.checkClass(typeof(global::net.sf.saxon.expr.XPathContextMajor));

			// stack: XPathContextMajor xpcInner
			com.weldelia.ee.bytecode.ExpressionCompiler.allocateStatic(compiler, expression);
			opcodes.invokeInstanceMethod(typeof(global::net.sf.saxon.expr.XPathContextMajor), "setOrigin", new java.lang.Class[] {
			    typeof(global::net.sf.saxon.expr.ContextOriginator)});

			opcodes.loadLocal(affixLocal);
			// stack: XPathContextMajor xpcInner
			opcodes.loadLocal(modeSlot);
			// stack: XPathContextMajor xpcInner, Component.M mode
			opcodes.checkClass(typeof(global::net.sf.saxon.expr.Component.M));
			opcodes.invokeInstanceMethod(typeof(global::net.sf.saxon.expr.XPathContextMajor), "setCurrentMode", new java.lang.Class[] {typeof(global::net.sf.saxon.expr.Component.M)});

			opcodes.loadLocal(affixLocal);
			// stack: XPathContextMajor xpcInner
			opcodes.loadLocal(modeSlot);
			// stack: XPathContextMajor xpcInner, Component.M mode
			opcodes.invokeInstanceMethod(typeof(global::net.sf.saxon.expr.XPathContextMajor), "setCurrentComponent", new java.lang.Class[] { typeof(global::net.sf.saxon.expr.Component) });
			// stack:

			// Generate the value of "with-param" parameters if any.
			int paramLocal = 0;
			// This tests only for null. An empty array still gets a local, and compileParameterSet
			// stores null into it.
			bool hasParams = at.getActualParams() != null;
			if (hasParams) {
				// Generate local variable to hold this value, and assign it.
				paramLocal = methodInfo.allocateLocal(typeof(global::net.sf.saxon.expr.instruct.ParameterSet));
			    compileParameterSet(compiler, this, at.getActualParams());
				opcodes.storeLocal(paramLocal); 
			}

			int tunnelLocal = methodInfo.allocateLocal(typeof(global::net.sf.saxon.expr.instruct.ParameterSet));
			compileTunnelParameterSet(compiler, this, at.getTunnelParams());
			// stack: tunnel params
			opcodes.storeLocal(tunnelLocal);
			// stack: (empty)
			
			// compile the call (push)
			methodInfo.pushContextVariableInfo(affixLocal, false);


			// stack: 
			opcodes.loadLocal(modeSlot);
			// stack: Component.M mode
	    	opcodes.invokeInstanceMethod(typeof(global::net.sf.saxon.expr.Component), "getActor", new java.lang.Class[0]);
			// getActor is declared on Component, so its result is cast to Mode before
			// applyTemplates is invoked on it.
			opcodes.checkClass(typeof(global::net.sf.saxon.trans.Mode));

			// stack: Mode
			if (hasParams) {
				// stack: Mode, with-params
				opcodes.loadLocal(paramLocal);
			} else {
				// stack: Mode, null
				opcodes.pushNull();
			}
			// stack: Mode, with-params, tunnel-params, xpcInner, location

			opcodes.loadLocal(tunnelLocal);
			opcodes.loadLocal(affixLocal);
	    	ExpressionCompiler.allocateStatic(compiler, at.getLocation());

		    // The arguments must be pushed in this order: with-params, tunnel params, inner
		    // context, location. The result is a TailCall, which may be null.
		    opcodes.invokeInstanceMethod(typeof(global::net.sf.saxon.trans.Mode), "applyTemplates", new java.lang.Class[] {
				typeof(global::net.sf.saxon.expr.instruct.ParameterSet), 
				typeof(global::net.sf.saxon.expr.instruct.ParameterSet), 
				typeof(global::net.sf.saxon.expr.XPathContextMajor), 
				typeof(global::net.sf.saxon.expr.parser.Location)
		    });

			global::com.weldelia.ee.bytecode.util.LabelInfo endTailCall =
				methodInfo.newLabel("applyEnd");

			// stack: TailCall
			global::com.weldelia.ee.bytecode.util.LabelInfo loop =
				methodInfo.placeNewLabel("loop");
            // The dup is needed because ifNull consumes the value it tests. Each
            // processLeavingTail replaces the TailCall with the next one, and the loop ends when
            // that is null.
            opcodes.dup();
			opcodes.ifNull(endTailCall.label());
			// stack: TailCall
			opcodes.invokeInstanceMethod(typeof(global::net.sf.saxon.expr.instruct.TailCall), "processLeavingTail", new java.lang.Class[0]);
			opcodes.goTo(loop);
			methodInfo.placeLabel(endTailCall);
			// This discards the null left by the final test, so the instruction leaves nothing on
			// the stack.
			opcodes.pop();
			// This pairs with pushContextVariableInfo(affixLocal) and comes after the tail-call
			// loop.
			methodInfo.popContextVariableInfo();
			methodInfo.releaseLocal(modeSlot);
			methodInfo.releaseLocal(tunnelLocal);
			methodInfo.releaseLocal(affixLocal);
			if (hasParams) {
				methodInfo.releaseLocal(paramLocal);
			}
		}
	}
}
