/*
 * Generates bytecode that wraps a traced child expression in calls to the run-time TraceListener,
 * for iterator, item and push evaluation. Each compile method stores the Controller from the
 * context in a local and emits enterTrace. It then compiles the child with the matching compiler
 * method, emits leaveTrace and releases its locals. enterTrace and leaveTrace each test
 * Controller.isTracing at run time, so the listener calls are skipped when tracing is off. The
 * casts require the expression passed in to be both a TraceExpression and an InstructionInfo.
 */
using System.Runtime.CompilerServices;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.trace;
using net.sf.saxon.lib;
using net.sf.saxon.om;
using ikvm.@internal;

using java.util;

namespace com.weldelia.ee.bytecode
{
    public class TraceExpressionCompiler : ToIteratorCompiler
    {
        /// <summary>
        /// This is the value of the JVM ifeq opcode. ifZCmp with it jumps when the int on the stack
        /// is zero, here when isTracing returned false.
        /// </summary>
        private const int IFEQ = 153;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void enterTrace(CompilerService compiler, object ga, int controllerVar, InstructionInfo instrInfo) {
            Generator gen = (Generator)ga;
            GeneratedMethodInfo method = compiler.getCurrentMethod();
            // A fresh label is created on every call, so several traced expressions compiled into
            // one method each get their own skip target.
            LabelInfo notTracing = method.newLabel("notTracing1");
            gen.loadLocal(controllerVar);
            gen.invokeInstanceMethod(ClassLiteral<Controller>.Value, "isTracing", new java.lang.Class[0]);
            gen.ifZCmp(IFEQ, notTracing.label());
            gen.loadLocal(controllerVar);
            gen.invokeInstanceMethod(ClassLiteral<Controller>.Value, "getTraceListener", new java.lang.Class[0]);
            // allocateStatic supplies instrInfo as the first argument of enter, and the context
            // pushed next is the second.
            allocateStatic(compiler, instrInfo);
            compiler.generateGetContext();
            gen.invokeInstanceMethod(ClassLiteral<TraceListener>.Value, "enter",
                    new java.lang.Class[]{ClassLiteral<InstructionInfo>.Value, ClassLiteral<XPathContext>.Value}
            );
            method.placeLabel(notTracing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void leaveTrace(CompilerService compiler, object ga, int controllerVar, InstructionInfo instrInfo) {
            Generator gen = (Generator)ga;
            GeneratedMethodInfo method = compiler.getCurrentMethod();
            LabelInfo notTracing = method.newLabel("notTracing2");
            gen.loadLocal(controllerVar);
            gen.invokeInstanceMethod(ClassLiteral<Controller>.Value, "isTracing", new java.lang.Class[0]);
            gen.ifZCmp(IFEQ, notTracing.label());
            gen.loadLocal(controllerVar);
            gen.invokeInstanceMethod(ClassLiteral<Controller>.Value, "getTraceListener", new java.lang.Class[0]);
            allocateStatic(compiler, instrInfo);
            // leave takes only the InstructionInfo, so unlike enterTrace no context is pushed
            // here.
            gen.invokeInstanceMethod(ClassLiteral<TraceListener>.Value, "leave", 
                    new java.lang.Class[]{ClassLiteral<InstructionInfo>.Value});
            method.placeLabel(notTracing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TraceExpressionCompiler() : base() { }

    
        /**
     * Compile an expression to an iterator, wrapping it in a call to the TraceListener
     */
    [MethodImpl(MethodImplOptions.NoInlining)]

    
    public override void compileToIterator(CompilerService compiler, Expression expression) {
        Generator gen = (Generator)compiler.getCurrentGenerator();
        GeneratedMethodInfo method = compiler.getCurrentMethod();
        ExpressionCompiler.visitLineNumber(compiler, gen, expression);
        compiler.generateGetContext();
        gen.invokeInstanceMethod(ClassLiteral<XPathContext>.Value, "getController", new java.lang.Class[0]);
        // The controller is kept in a local so that both enterTrace and leaveTrace can reload it
        // without fetching it from the context again.
        int controllerVar = method.allocateLocal(ClassLiteral<Controller>.Value);
        gen.storeLocal(controllerVar);

        enterTrace(compiler, gen, controllerVar, (InstructionInfo)expression);

        Expression child = ((TraceExpression)expression).getChild();
        compiler.compileToIterator(child);
        // The child's iterator is stored so that leaveTrace can emit its own calls, and it is
        // reloaded afterwards as the result. Leave is therefore reported once the iterator has
        // been created, not when it has been read to the end.
        int iterVar = method.allocateLocal(ClassLiteral<SequenceIterator>.Value);
        gen.storeLocal(iterVar);
        
        // Line-number information for the traced expression is emitted again after the child's
        // code, just before the leave call.
        ExpressionCompiler.visitLineNumber(compiler, gen, expression);
        leaveTrace(compiler, gen, controllerVar, (InstructionInfo)expression);

        gen.loadLocal(iterVar);
        // The iterator is already on the stack, so both slots can be handed back for later
        // allocations.
        method.releaseLocal(controllerVar);
        method.releaseLocal(iterVar);

    }

    /**
     * Compile an expression which must deliver an item
     */
		
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void compileToItem(CompilerService compiler, Expression expression) {
        Generator gen = (Generator)compiler.getCurrentGenerator();
        GeneratedMethodInfo method = compiler.getCurrentMethod();
        ExpressionCompiler.visitLineNumber(compiler, gen, expression);
        compiler.generateGetContext();
        gen.invokeInstanceMethod(ClassLiteral<XPathContext>.Value, "getController", new java.lang.Class[0]);
        int controllerVar = method.allocateLocal(ClassLiteral<Controller>.Value);
        gen.storeLocal(controllerVar);

        enterTrace(compiler, gen, controllerVar, (InstructionInfo)expression);

        Expression child = ((TraceExpression)expression).getChild();
        compiler.compileToItem(child);
        // This follows the same pattern as compileToIterator, with the single Item held in a local
        // while leave is emitted.
        int itemVar = method.allocateLocal(ClassLiteral<Item>.Value);
        gen.storeLocal(itemVar);
        
        ExpressionCompiler.visitLineNumber(compiler, gen, expression);
        leaveTrace(compiler, gen, controllerVar, (InstructionInfo)expression);

        gen.loadLocal(itemVar);
        method.releaseLocal(itemVar);
        method.releaseLocal(controllerVar);
    }

    /**
    * Compile an expression to push-mode, wrapping it in a call to the TraceListener
    */

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void compileToPush(CompilerService compiler, Expression expression) {
        Generator gen = (Generator)compiler.getCurrentGenerator();
        GeneratedMethodInfo method = compiler.getCurrentMethod();
        ExpressionCompiler.visitLineNumber(compiler, gen, expression);
        compiler.generateGetContext();
        gen.invokeInstanceMethod(ClassLiteral<XPathContext>.Value, "getController", new java.lang.Class[0]);
        int controllerVar = method.allocateLocal(ClassLiteral<Controller>.Value);
        gen.storeLocal(controllerVar);

        enterTrace(compiler, gen, controllerVar, (InstructionInfo)expression);
        
        Expression child = ((TraceExpression)expression).getChild();
        // In push mode the child writes to the current receiver, so nothing is left on the stack
        // and only the controller local needs releasing.
        compiler.compileToPush(child);
        
        ExpressionCompiler.visitLineNumber(compiler, gen, expression);
        leaveTrace(compiler, gen, controllerVar, (InstructionInfo)expression);
        method.releaseLocal(controllerVar);
    }
}
}
