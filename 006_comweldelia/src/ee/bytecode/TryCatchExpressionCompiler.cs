/*
 * Compiles a try/catch expression in both item and iterator form. Both entry points follow the
 * same steps in the current generated method: they record an annotation, create the labels
 * endTryCatch, L0, L1 and L2, and then call generateGetContext on the compiler.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;

namespace com.weldelia.ee.bytecode {
public class TryCatchExpressionCompiler : ToIteratorCompiler{
    [LineNumberTable(19)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public TryCatchExpressionCompiler() : base(){
    }

    [LineNumberTable(new byte[]{159, 178, 103, 103, 139, 108, 108, 108, 236, 73, 102})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new String[]{"com.weldelia.ee.bytecode.util.CannotCompileException"})]
    public override void compileToItem(CompilerService compiler, Expression expression) {
        Generator g = compiler.getCurrentGenerator();
        GeneratedMethodInfo currentMethodInfo = compiler.getCurrentMethod();
        visitAnnotation(compiler, "TryCatch-Item");
        // newLabel only creates a label in the method info; a separate placeLabel call fixes its
        // position, so no position is set yet.
        currentMethodInfo.newLabel("endTryCatch");
        currentMethodInfo.newLabel("L0");
        currentMethodInfo.newLabel("L1");
        currentMethodInfo.newLabel("L2");
        compiler.generateGetContext();
    }

    [LineNumberTable(new byte[]{83, 139, 103, 135, 108, 108, 108, 236, 73, 102})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new String[]{"com.weldelia.ee.bytecode.util.CannotCompileException"})]
    public override void compileToIterator(CompilerService compiler, Expression expression) {
        // Unlike compileToItem, this annotation is recorded before the generator and method info
        // are fetched, and its text is TryCatchExpr-Iter rather than TryCatch-Item.
        visitAnnotation(compiler, "TryCatchExpr-Iter");
        Generator g = compiler.getCurrentGenerator();
        GeneratedMethodInfo currentMethodInfo = compiler.getCurrentMethod();
        currentMethodInfo.newLabel("endTryCatch");
        currentMethodInfo.newLabel("L0");
        currentMethodInfo.newLabel("L1");
        currentMethodInfo.newLabel("L2");
        compiler.generateGetContext();
    }
}
}
