/*
 * Compiles an equivalence comparison of two single atomic operands into code that leaves a
 * boolean. Each operand is evaluated once into a local variable. Cases with an empty operand are
 * settled first, then a runtime comparability test is added when the types are not statically
 * known to match. Finally the expression's AtomicComparer, bound to the dynamic context, decides
 * equality.
 */
namespace com.weldelia.ee.bytecode {
  
  /// <summary>
  /// Compiler for EquivalenceComparison expressions.
  /// </summary>
  public class EquivalenceComparisonCompiler : ToBooleanCompiler {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute((ushort)16)]
    public EquivalenceComparisonCompiler() {
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "com.weldelia.ee.bytecode.util.CannotCompileException"
    })]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 171, 135, 103, 135, 107, 106, 109, 109, 173, 109, 141, 108, 
        111, 140, 108, 111, 140, 127, 8, 109, 109, 108, 113, 108, 113, 
        108, 104, 108, 113, 113, 168, 139, 108, 127, 3, 108, 127, 3, 
        107, 127, 27, 172, 108, 102, 127, 11, 108, 108, 127, 19, 108, 
        104, 107, 108, 104, 107, 136, 104, 138
    })]
    public override void compileToBoolean(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression) {
      // Labels and locals come from the current method, while instructions are emitted through its
      // generator.
      global::net.sf.saxon.expr.EquivalenceComparison eec = ((global::net.sf.saxon.expr.EquivalenceComparison)expression);
      global::com.weldelia.ee.bytecode.util.Generator generator = compiler.getCurrentGenerator();
      global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo gen = compiler.getCurrentMethod();
      visitAnnotation(compiler, "EquivalenceComparisonCompiler");
      visitLineNumber(compiler, generator, expression);
      global::com.weldelia.ee.bytecode.util.LabelInfo endLabel = gen.newLabel("EqCdone");
      global::com.weldelia.ee.bytecode.util.LabelInfo falseLabel = gen.newLabel("EqFalse");
      global::com.weldelia.ee.bytecode.util.LabelInfo trueLabel = gen.newLabel("EqTrue");
      // Two reference locals hold the operands, so each operand is evaluated once even though it
      // is read several times below.
      int op0Local = gen.allocateLocal(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.AtomicValue>.Value);
      int op1Local = gen.allocateLocal(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.AtomicValue>.Value);
      compiler.compileToItem(eec.getLhsExpression());
      // Each operand is cast to AtomicValue at run time before storing; a null item from an empty
      // operand still stores as null.
      generator.checkClass(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.AtomicValue>.Value);
      generator.storeLocal(op0Local);
      compiler.compileToItem(eec.getRhsExpression());
      generator.checkClass(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.AtomicValue>.Value);
      generator.storeLocal(op1Local);
      // Null checks are only emitted when a side may be empty. Both empty gives true, exactly one
      // empty gives false, so lhs empty and rhs 5 yields false.
      if (global::net.sf.saxon.value.Cardinality.allowsZero(eec.getLhsExpression().getCardinality()) || global::net.sf.saxon.value.Cardinality.allowsZero(eec.getRhsExpression().getCardinality())) {
        global::com.weldelia.ee.bytecode.util.LabelInfo op0Null = gen.newLabel("op0Null");
        global::com.weldelia.ee.bytecode.util.LabelInfo doneNullCheck = gen.newLabel("doneNullCheck");
        generator.loadLocal(op0Local);
        generator.ifNull(op0Null.label());
        generator.loadLocal(op1Local);
        generator.ifNull(falseLabel.label());
        generator.goTo(doneNullCheck);
        gen.placeLabel(op0Null);
        generator.loadLocal(op1Local);
        generator.ifNull(trueLabel.label());
        generator.goTo(falseLabel.label());
        gen.placeLabel(doneNullCheck);
      }
      // When comparability is not proven statically, the primitive types of the two values are
      // checked at run time, and a mismatch yields false instead of a comparison error.
      if (!eec.isKnownToBeComparable()) {
        generator.loadLocal(op0Local);
        generator.invokeInstanceMethod(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.AtomicValue>.Value, "getPrimitiveType", new global::java.lang.Class[] {  });
        generator.loadLocal(op1Local);
        generator.invokeInstanceMethod(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.AtomicValue>.Value, "getPrimitiveType", new global::java.lang.Class[] {  });
        generator.push(false);
        generator.invokeStaticMethod(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.type.Type>.Value, "isGuaranteedComparable", new global::java.lang.Class[] {
                global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.type.BuiltInAtomicType>.Value,
                global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.type.BuiltInAtomicType>.Value,
                global::java.lang.Boolean.TYPE
            });
        generator.ifFalse(falseLabel);
      }
      // The comparer is loaded from a static slot and given the current context through
      // provideContext, whose result is the comparer that then receives both operands.
      allocateStatic(compiler, eec.getComparer());
      compiler.generateGetContext();
      generator.invokeInstanceMethod(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.sort.AtomicComparer>.Value, "provideContext", new global::java.lang.Class[] {
              global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.XPathContext>.Value
          });
      generator.loadLocal(op0Local);
      generator.loadLocal(op1Local);
      generator.invokeInstanceMethod(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.sort.AtomicComparer>.Value, "comparesEqual", new global::java.lang.Class[] {
              global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.AtomicValue>.Value,
              global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.value.AtomicValue>.Value
          });
      // A successful comparison falls through into the true label, which the both-empty path also
      // jumps to.
      generator.ifFalse(falseLabel);
      gen.placeLabel(trueLabel);
      generator.push(true);
      generator.goTo(endLabel);
      gen.placeLabel(falseLabel);
      generator.push(false);
      gen.placeLabel(endLabel);
      // Locals are released only after all code using them has been emitted, so later code may
      // reuse the slots.
      gen.releaseLocal(op0Local);
      gen.releaseLocal(op1Local);
    }
  }

}
