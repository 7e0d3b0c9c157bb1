using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using WhichOf = com.weldelia.ee.expr.WhichOf;

namespace com.weldelia.ee.bytecode {
public class WhichOfCompiler : ExpressionCompiler{
    [LineNumberTable(12)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public WhichOfCompiler() : base(){}

    [Throws(new String[]{"com.weldelia.ee.bytecode.util.CannotCompileException"})]
    public override void compileToItem(CompilerService compiler, Expression expression) {
    }

    [Throws(new String[]{"com.weldelia.ee.bytecode.util.CannotCompileException"})]
    public override void compileToIterator(CompilerService compiler, Expression expression) {
    }

    [Throws(new String[]{"com.weldelia.ee.bytecode.util.CannotCompileException"})]
    public override void compileToBoolean(CompilerService compiler, Expression expression) {
    }

    [LineNumberTable(new byte[]{159, 174, 103, 103, 103, 107, 108, 103, 105, 102, 127, 4, 104, 248, 69})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new String[]{"com.weldelia.ee.bytecode.util.CannotCompileException"})]
    public override void compileToPrimitive(CompilerService compiler, Expression expression, java.lang.Class requiredClass, OnEmpty onEmpty) {
        WhichOf compilable = (WhichOf) expression;
        Generator g = compiler.getCurrentGenerator();
        GeneratedMethodInfo currentMethodInfo = compiler.getCurrentMethod();
        visitAnnotation(compiler, "WhichOfCompiler-Primitive");
        // A single end label is shared by all conditions, so it is created once, before the loop.
        LabelInfo end = currentMethodInfo.newLabel("endWhichOf");
        // Counts conditions from zero; it names each label and is the result pushed when that
        // condition is the first one true.
        int i = 0;
        // Each condition gets its own label, such as notTrue0 and notTrue1 for the first two. A
        // false condition jumps to its label, placed after the push of i and the jump to
        // endWhichOf, so the next condition is tested.
        foreach (Expression actions in compilable.getConditions()){
            LabelInfo info = currentMethodInfo.newLabel(new java.lang.StringBuilder().append("notTrue").append(i).toString());
            compiler.compileToBoolean(actions);
            g.ifFalse(info);
            g.push(i);
            g.goTo(end);
            currentMethodInfo.placeLabel(info);
            i++;
        }
        // Reached only when no condition is true (at once with no conditions); the caller's
        // OnEmpty decides what is left on the stack.
        onEmpty.generate(g);
        currentMethodInfo.placeLabel(end);
    }

    [Throws(new String[]{"com.weldelia.ee.bytecode.util.CannotCompileException"})]
    public override void compileToPush(CompilerService compiler, Expression expression) {
    }
}
}
