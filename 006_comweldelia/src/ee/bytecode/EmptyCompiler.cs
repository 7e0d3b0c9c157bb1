/*
 * Compiles an emptiness test on the first argument of a system function call into generated code
 * that leaves a boolean: true when the argument yields no item, false otherwise. Arguments that
 * may yield several items are read through an iterator that is then closed, while single-item
 * arguments are evaluated directly and tested for null.
 */
namespace com.weldelia.ee.bytecode {
  
  public class EmptyCompiler : ToBooleanCompiler {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute((ushort)12)]
    public EmptyCompiler() {
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "com.weldelia.ee.bytecode.util.CannotCompileException"
    })]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 158, 103, 104, 103, 103, 108, 107, 109, 141, 112, 103, 102, 
        127, 3, 113, 107, 108, 104, 107, 104, 102, 159, 5, 103, 113, 
        107, 108, 104, 107, 138
    })]
    public override void compileToBoolean(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression) {
      // The cast fails unless the expression is a SystemFunctionCall, and the call must have at
      // least one argument.
      global::net.sf.saxon.expr.SystemFunctionCall call = ((global::net.sf.saxon.expr.SystemFunctionCall)expression);
      global::net.sf.saxon.expr.Expression arg = call.getArg(0);
      global::com.weldelia.ee.bytecode.util.Generator generator = compiler.getCurrentGenerator();
      global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo gen = compiler.getCurrentMethod();
      visitLineNumber(compiler, generator, expression);
      visitAnnotation(compiler, "EmptyCompiler");
      global::com.weldelia.ee.bytecode.util.LabelInfo returnTrue = gen.newLabel("returnTrueEmpty");
      global::com.weldelia.ee.bytecode.util.LabelInfo end = gen.newLabel("endEmpty");
      // Only the first item matters, so a many-valued argument is read through an iterator rather
      // than materialized as a whole sequence.
      if (global::net.sf.saxon.value.Cardinality.allowsMany(arg.getCardinality())) {
        compiler.compileToIterator(arg);
        // The duplicate keeps the iterator on the stack under the result of next, so it can still
        // be closed after the test.
        generator.dup();
        generator.invokeInstanceMethod(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.SequenceIterator>.Value, "next", new global::java.lang.Class[] {  });
        // A null from next means the sequence had no items, so control jumps to the branch that
        // pushes true.
        generator.ifNull(returnTrue.label());
        generator.push(false);
        generator.goTo(end);
        gen.placeLabel(returnTrue);
        generator.push(true);
        gen.placeLabel(end);
        // The stack is now iterator then boolean; swapping puts the iterator on top for close and
        // leaves the boolean as the result.
        generator.swap();
        generator.invokeInstanceMethod(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.SequenceIterator>.Value, "close", new global::java.lang.Class[] {  });
      } else {
        compiler.compileToItem(arg);
        // Here a null item means the argument was empty, for example an absent optional value
        // gives true and any present item gives false.
        generator.ifNull(returnTrue.label());
        generator.push(false);
        generator.goTo(end);
        gen.placeLabel(returnTrue);
        generator.push(true);
        gen.placeLabel(end);
      }
    }
  }

}
