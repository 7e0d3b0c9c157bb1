/*
 * Emits code for an ArrayBlock expression inside the method currently being generated. With no
 * operands, the shared empty array is handed to allocateStatic and nothing more is emitted.
 * Otherwise a line number is recorded and a local of type java.util.ArrayList is reserved in that
 * method.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.expr.oper;
using net.sf.saxon.ma.arrays;

namespace com.weldelia.ee.bytecode {
public class ArrayBlockCompiler : ToItemCompiler{
    [LineNumberTable(25)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ArrayBlockCompiler() : base(){}

    [LineNumberTable(new byte[]{159, 182, 103, 103, 108, 107, 104, 141, 106, 108, 241, 87})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Throws(new String[]{"com.weldelia.ee.bytecode.util.CannotCompileException"})]
    public override void compileToItem(CompilerService compiler, Expression expression) {
        Generator g = compiler.getCurrentGenerator();
        GeneratedMethodInfo currentMethodInfo = compiler.getCurrentMethod();
        OperandArray operands = ((ArrayBlock) expression).getOperanda();
        visitAnnotation(compiler, "ArrayBlockCompiler");
        // Zero operands always yield SimpleArrayItem.EMPTY_ARRAY, and the early return means no
        // line number or local is emitted for this case.
        if (operands.getNumberOfOperands() == 0){
            allocateStatic(compiler, SimpleArrayItem.EMPTY_ARRAY);
            return;
        }
        visitLineNumber(compiler, g, expression);
        // The local's type is a Java class obtained from the .NET type handle of
        // java.util.ArrayList.
        currentMethodInfo.allocateLocal(ikvm.runtime.Util.getClassFromTypeHandle(typeof(java.util.ArrayList).TypeHandle));
    }
}
}
