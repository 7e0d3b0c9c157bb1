/*
 * Generates bytecode for an XPath value comparison, leaving either a raw boolean or a BooleanValue
 * item. Both entry points cast the expression to ValueComparison and pass its operands, operator
 * and comparer to compile. When both operands share one static item type (boolean, integer within
 * int or long range, double, float, or string under codepoint comparison), compile compares
 * unboxed primitives. Otherwise it keeps both operands as AtomicValue locals, handles empty
 * operands, an optional comparability check and NaN, and compares through the comparer inside a
 * ClassCastException handler. All paths meet at shared true, false, done and empty labels, and
 * translateOperator supplies the branch codes.
 */
using com.weldelia.ee.bytecode.util;
using ikvm.@internal;
using java.lang;
using net.sf.saxon.expr;
using net.sf.saxon.expr.parser;
using net.sf.saxon.expr.sort;
using net.sf.saxon.type;
using net.sf.saxon.value;

namespace com.weldelia.ee.bytecode {

/// <summary>
/// Holds no fields; all state for one call lives in the CompilerService's current generator and
/// current method.
/// </summary>
public class ValueComparisonCompiler : ToBooleanCompiler {
  /// <summary>
  /// Item form: the emitted code leaves a BooleanValue, or null when an operand is empty and the
  /// comparison defines no result for empty operands.
  /// </summary>
  override public void compileToItem(CompilerService compiler, net.sf.saxon.expr.Expression expression) {
    net.sf.saxon.expr.ValueComparison valueComparison = (net.sf.saxon.expr.ValueComparison)expression;
    ValueComparisonCompiler.compile(compiler, expression, valueComparison.getLhsExpression(), valueComparison.getRhsExpression(), valueComparison.getOperator(), valueComparison.getAtomicComparer(), true);
  }

  /// <summary>
  /// Boolean form: the emitted code leaves a primitive boolean, and an empty operand yields false
  /// unless the result-when-empty is true.
  /// </summary>
  override public void compileToBoolean(CompilerService compiler, net.sf.saxon.expr.Expression expression) {
    net.sf.saxon.expr.ValueComparison valueComparison = (net.sf.saxon.expr.ValueComparison)expression;
    ValueComparisonCompiler.compile(compiler, expression, valueComparison.getLhsExpression(), valueComparison.getRhsExpression(), valueComparison.getOperator(), valueComparison.getAtomicComparer(), false);
  }

  /// <summary>
  /// Maps the six operator codes 50 to 55 to the branch code that ifCmp and ifZCmp take; elsewhere
  /// in this class 50 and 51 are handled as equality, with 51 negated. For example, op 52 yields
  /// 157, and any other code throws UnsupportedOperationException.
  /// </summary>
  public static int translateOperator(int op) {
    switch (op) {
      case 50: return 153;

      case 51: return 154;

      case 52: return 157;

      case 53: return 155;

      case 54: return 156;

      case 55: return 158;

    }
    throw new UnsupportedOperationException(new StringBuilder().append("Unknown operator ").append(op).toString());
  }

  /// <summary>
  /// Emits the comparison into the current method and leaves exactly one result on the operand
  /// stack: a boolean when createItem is false, otherwise a BooleanValue or null.
  /// theValueComparison supplies result-when-empty, the runtime-check flag and the location, while
  /// lhs, rhs, op and comp choose the code.
  /// </summary>
  private static void compile(CompilerService compiler, Expression theValueComparison, Expression lhs, Expression rhs, int op, net.sf.saxon.expr.sort.AtomicComparer comp, bool createItem) {
    // Flags in this method are ints used as booleans, nonzero meaning true.
    int toItem = !createItem ? 0 : 1;
    net.sf.saxon.type.TypeHierarchy typeHierarchy = compiler.getConfiguration().getTypeHierarchy();
    Generator ilGenerator = compiler.getCurrentGenerator();
    GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
    // For an expression that is not a ValueComparison, resultWhenEmpty stays null and no runtime
    // comparability check is emitted.
    ExpressionCompiler.visitAnnotation(compiler, !(theValueComparison is net.sf.saxon.expr.ValueComparison) ? "SingletonComparison-compare" : "ValueComparison-compare");
    BooleanValue resultWhenEmpty = null;
    int runtimeCheckNeeded = 0;
    if (theValueComparison is net.sf.saxon.expr.ValueComparison) {
      resultWhenEmpty = ((net.sf.saxon.expr.ValueComparison)theValueComparison).getResultWhenEmpty();
      runtimeCheckNeeded = ((net.sf.saxon.expr.ValueComparison)theValueComparison).needsRuntimeComparabilityCheck() ? 1 : 0;
    }
    // An operand whose static cardinality excludes zero never yields empty, so its empty test is
    // left out; the boolean fast path needs both flags set.
    int lhsAlwaysExists = net.sf.saxon.value.Cardinality.allowsZero(lhs.getCardinality()) ? 0 : 1;
    int rhsAlwaysExists = net.sf.saxon.value.Cardinality.allowsZero(rhs.getCardinality()) ? 0 : 1;
    net.sf.saxon.type.ItemType lhsItemType = lhs.getItemType();
    // Untyped atomic is matched as string, so an untyped operand against a string one can still
    // take the codepoint string path.
    if ((object)lhsItemType == (object)BuiltInAtomicType.UNTYPED_ATOMIC)
      lhsItemType = BuiltInAtomicType.STRING;

    net.sf.saxon.type.ItemType rhsItemType = rhs.getItemType();
    if ((object)rhsItemType == (object)BuiltInAtomicType.UNTYPED_ATOMIC)
      rhsItemType = BuiltInAtomicType.STRING;

    // returnTrue and returnFalse are placed at the end only if some branch used them; done is
    // where every path has its boolean on the stack.
    LabelInfo done = methodInfo.newLabel("doneVC");
    LabelInfo falseValue = null;
    LabelInfo returnFalse = methodInfo.newLabel("returnFalseValueComp");
    LabelInfo returnTrue = methodInfo.newLabel("returnTrueValueComp");
    LabelInfo returnEmpty = null;
    // Shared with the empty handlers; the lhs type is pushed only after the lhs is compiled,
    // recording what sits on the operand stack while the rhs is compiled.
    java.util.Stack unboxedValues = new java.util.Stack();
    int createPrimitive = 0;
    // Runs only when both static types are the same object; if no type case below matches,
    // createPrimitive stays 0 and the generic path is used.
    if ((object)lhsItemType == (object)rhsItemType) {
      // falseValue is where an empty operand sends control: the empty label when an item is wanted
      // and no result-when-empty exists, otherwise the label for that result, with a null result
      // going to returnFalse in the boolean form.
      if ((object)resultWhenEmpty == null && toItem != 0) {
        returnEmpty = methodInfo.newLabel("returnEmpty");
        falseValue = returnEmpty;
      } else if ((object)resultWhenEmpty != null && resultWhenEmpty.getBooleanValue()) {
        falseValue = returnTrue;
      } else {
        falseValue = returnFalse;
      }
      OnEmpty.UnwindAndJump getTwoBoolean = new OnEmpty.UnwindAndJump(unboxedValues, falseValue);
      OnEmpty.UnwindAndJump label = new OnEmpty.UnwindAndJump(unboxedValues, falseValue);
      // Booleans are compared directly only when neither side can be empty, since no empty handler
      // is passed here.
      if ((object)lhsItemType == (object)BuiltInAtomicType.BOOLEAN && lhsAlwaysExists != 0 && rhsAlwaysExists != 0) {
        // boolean
        compiler.compileToBoolean(lhs);
        compiler.compileToBoolean(rhs);
        ilGenerator.ifCmp(org.objectweb.asm.Type.BOOLEAN_TYPE, ValueComparisonCompiler.translateOperator(op), returnTrue.label());
        ilGenerator.goTo(returnFalse);
        createPrimitive = 1;
      } else if ((object)lhsItemType == (object)BuiltInAtomicType.INTEGER && compiler.isInRangeForInt(lhs) && compiler.isInRangeForInt(rhs)) {
        // integer (within range)
        compiler.compileToPrimitive(lhs, Integer.TYPE, getTwoBoolean);
        // Pushed between the operands, so it records that one int is on the stack while the rhs is
        // compiled.
        unboxedValues.push((object)Integer.TYPE);
        compiler.compileToPrimitive(rhs, Integer.TYPE, getTwoBoolean);
        // Branches to returnTrue when the operator holds; for example 3 and 5 with op 50 fall
        // through to returnFalse.
        ilGenerator.ifCmp(org.objectweb.asm.Type.INT_TYPE, ValueComparisonCompiler.translateOperator(op), returnTrue.label());
        ilGenerator.goTo(returnFalse);
        createPrimitive = 1;
      } else if ((object)lhsItemType == (object)BuiltInAtomicType.INTEGER && compiler.isInRangeForLong(lhs) && compiler.isInRangeForLong(rhs)) {
        // integer (large range)
        compiler.compileToPrimitive(lhs, Long.TYPE, getTwoBoolean);
        unboxedValues.push((object)Long.TYPE);
        compiler.compileToPrimitive(rhs, Long.TYPE, getTwoBoolean);
        // Reached only when an operand fails the int range check but both fit long, since the int
        // case is tested first.
        ilGenerator.ifCmp(org.objectweb.asm.Type.LONG_TYPE, ValueComparisonCompiler.translateOperator(op), returnTrue.label());
        ilGenerator.goTo(returnFalse);
        createPrimitive = 1;
      } else if ((object)lhsItemType == (object)BuiltInAtomicType.DOUBLE) {
        // double
        compiler.compileToPrimitive(lhs, Double.TYPE, getTwoBoolean);
        unboxedValues.push((object)Double.TYPE);
        compiler.compileToPrimitive(rhs, Double.TYPE, getTwoBoolean);
        // No separate isNaN call is emitted here, unlike the generic path.
        ilGenerator.ifCmp(org.objectweb.asm.Type.DOUBLE_TYPE, ValueComparisonCompiler.translateOperator(op), returnTrue.label());
        ilGenerator.goTo(returnFalse);
        createPrimitive = 1;
      } else if ((object)lhsItemType == (object)BuiltInAtomicType.FLOAT) {
        // float
        compiler.compileToPrimitive(lhs, Float.TYPE, getTwoBoolean);
        unboxedValues.push((object)Float.TYPE);
        compiler.compileToPrimitive(rhs, Float.TYPE, getTwoBoolean);
        ilGenerator.ifCmp(org.objectweb.asm.Type.FLOAT_TYPE, ValueComparisonCompiler.translateOperator(op), returnTrue.label());
        ilGenerator.goTo(returnFalse);
        createPrimitive = 1;
      } else if ((object)lhsItemType == (object)BuiltInAtomicType.STRING && comp is net.sf.saxon.expr.sort.CodepointCollatingComparer) {
        // string (codepoint comparison)
        switch (op) {
          // Equality uses String.equals, whose boolean goes straight to done; op 51 negates it.
          case 50: 
          case 51:

            compiler.compileToPrimitive(lhs, ClassLiteral<string>.Value, toItem == 0 ? getTwoBoolean : label);
            unboxedValues.push((object)ClassLiteral<string>.Value);
            compiler.compileToPrimitive(rhs, ClassLiteral<string>.Value, toItem == 0 ? getTwoBoolean : label);
            ilGenerator.invokeInstanceMethod(ClassLiteral<string>.Value, "equals", new Class[] { ClassLiteral<object>.Value });
            if (op == 51) {
              ilGenerator.not();
            }

            ilGenerator.goTo(done);
            break;

          case 52: 
          case 53: 
          case 54: 
          case 55:

            // Ordering compares CharSequences with CodepointCollator.compareCS and branches on its
            // signed result against zero.
            compiler.compileToPrimitive(lhs, ClassLiteral<CharSequence>.Value, toItem == 0 ? getTwoBoolean : label);
            unboxedValues.push((object)ClassLiteral<CharSequence>.Value);
            compiler.compileToPrimitive(rhs, ClassLiteral<CharSequence>.Value, toItem == 0 ? getTwoBoolean : label);
            ilGenerator.invokeStaticMethod(ClassLiteral<CodepointCollator>.Value, "compareCS", new Class[] { ClassLiteral<CharSequence>.Value, ClassLiteral<CharSequence>.Value });
            ilGenerator.ifZCmp(ValueComparisonCompiler.translateOperator(op), returnTrue.label());
            ilGenerator.goTo(returnFalse);
            break;

          default:
            throw new IllegalStateException("unknown operator");
        }
        // The default case throws at compile time, so reaching here means the string comparison is
        // fully emitted.
        createPrimitive = 1;
      }
    }

    // Generic path: each operand is evaluated to an item, cast to AtomicValue and kept in its own
    // local so it can be reloaded for the empty test, the checks, the comparison and the error
    // report.
    if (createPrimitive == 0) {
      // evaluate operand 1
      compiler.compileToItem(lhs);
      ilGenerator.checkClass(ClassLiteral<AtomicValue>.Value);
      int lhsValue = methodInfo.allocateLocal(ClassLiteral<AtomicValue>.Value);
      ilGenerator.storeLocal(lhsValue);

      // if operand 1 is empty, return the result for an empty operand
      if (lhsAlwaysExists == 0) {
        // A null item stands for the empty sequence; the branch targets mirror the falseValue
        // choice above.
        ilGenerator.loadLocal(lhsValue);
        if (toItem != 0) {
          if ((object)resultWhenEmpty == null) {
            // Created lazily; the rhs test below reuses it when it already exists.
            returnEmpty = methodInfo.newLabel("returnEmpty");
            ilGenerator.ifNull(returnEmpty.label());
          } else if (resultWhenEmpty.getBooleanValue()) {
            ilGenerator.ifNull(returnTrue.label());
          } else {
            ilGenerator.ifNull(returnFalse.label());
          }
        } else {
          // Reference comparison: only the BooleanValue.TRUE instance routes an empty operand to
          // true.
          ilGenerator.ifNull((object)resultWhenEmpty != (object)BooleanValue.TRUE ? returnFalse.label() : returnTrue.label());
        }
      }

      // evaluate operand 2
      compiler.compileToItem(rhs);
      ilGenerator.checkClass(ClassLiteral<AtomicValue>.Value);
      int rhsValue = methodInfo.allocateLocal(ClassLiteral<AtomicValue>.Value);
      ilGenerator.storeLocal(rhsValue);

      // if operand 2 is empty, return the result for an empty operand
      if (rhsAlwaysExists == 0) {
        ilGenerator.loadLocal(rhsValue);
        if (toItem != 0) {
          if ((object)resultWhenEmpty == null) {
            if (returnEmpty == null)
              returnEmpty = methodInfo.newLabel("returnEmpty");
            ilGenerator.ifNull(returnEmpty.label());
          } else if (resultWhenEmpty.getBooleanValue()) {
            ilGenerator.ifNull(returnTrue.label());
          } else {
            ilGenerator.ifNull(returnFalse.label());
          }
        } else {
          ilGenerator.ifNull((object)resultWhenEmpty != (object)BooleanValue.TRUE ? returnFalse.label() : returnTrue.label());
        }
      }

      // The line number is recorded first so the error raised below is attributed to this
      // comparison.
      if (runtimeCheckNeeded != 0) {
        ExpressionCompiler.visitLineNumber(compiler, ilGenerator, theValueComparison);
        LabelInfo ifDone = methodInfo.newLabel("isCompLab");

        // if types are primitively comparable, skip the error
        ilGenerator.loadLocal(lhsValue);
        ilGenerator.checkClass(ClassLiteral<AtomicValue>.Value);
        ilGenerator.invokeInstanceMethod(ClassLiteral<AtomicValue>.Value, "getPrimitiveType", new Class[0]);

        ilGenerator.loadLocal(rhsValue);
        ilGenerator.checkClass(ClassLiteral<AtomicValue>.Value);
        ilGenerator.invokeInstanceMethod(ClassLiteral<AtomicValue>.Value, "getPrimitiveType", new Class[0]);

        // isGuaranteedComparable receives both primitive types and whether op is an ordering
        // operator.
        ilGenerator.push(net.sf.saxon.expr.parser.Token.isOrderedOperator(op));
        ilGenerator.invokeStaticMethod(ClassLiteral<net.sf.saxon.type.Type>.Value, "isGuaranteedComparable", new Class[] { ClassLiteral<BuiltInAtomicType>.Value, ClassLiteral<BuiltInAtomicType>.Value, java.lang.Boolean.TYPE });
        ilGenerator.ifZCmp(154, ifDone.label());

        // otherwise, generate a runtime error because the primitive data types are not comparable
        ilGenerator.loadLocal(lhsValue);
        ilGenerator.checkClass(ClassLiteral<AtomicValue>.Value);
        ilGenerator.loadLocal(rhsValue);
        ilGenerator.checkClass(ClassLiteral<AtomicValue>.Value);
        // The comparison's system id and line number are emitted as constants for the error
        // report.
        ilGenerator.push(theValueComparison.getLocation().getSystemId());
        ilGenerator.push(theValueComparison.getLocation().getLineNumber());
        ilGenerator.invokeStaticMethod(ClassLiteral<Callback>.Value, "makeNonComparableException", new Class[] { ClassLiteral<AtomicValue>.Value, ClassLiteral<AtomicValue>.Value, ClassLiteral<string>.Value, Integer.TYPE });
        ilGenerator.throwException();

        methodInfo.placeLabel(ifDone);
      }

      // relationship is taken on the declared item types, before the untyped-to-string mapping.
      int t1 = typeHierarchy.relationship(lhs.getItemType(), BuiltInAtomicType.DOUBLE);
      int t2 = typeHierarchy.relationship(lhs.getItemType(), BuiltInAtomicType.FLOAT);
      int t3 = typeHierarchy.relationship(rhs.getItemType(), BuiltInAtomicType.DOUBLE);
      int t4 = typeHierarchy.relationship(rhs.getItemType(), BuiltInAtomicType.FLOAT);
      // The isNaN test is left out only when the operand's relationship to both double and float
      // is 4; when emitted, a NaN operand makes every operator false except 51, which becomes
      // true, before any comparer runs.
      if (!(t1 == 4 && t2 == 4)) {
        ilGenerator.loadLocal(lhsValue);
        ilGenerator.checkClass(ClassLiteral<AtomicValue>.Value);
        ilGenerator.invokeInstanceMethod(ClassLiteral<AtomicValue>.Value, "isNaN", new Class[0]);
        ilGenerator.ifZCmp(154, op != 51 ? returnFalse.label() : returnTrue.label());
      }
      if (!(t3 == 4 && t4 == 4)) {
        ilGenerator.loadLocal(rhsValue);
        ilGenerator.checkClass(ClassLiteral<AtomicValue>.Value);
        ilGenerator.invokeInstanceMethod(ClassLiteral<AtomicValue>.Value, "isNaN", new Class[0]);
        ilGenerator.ifZCmp(154, op != 51 ? returnFalse.label() : returnTrue.label());
      }

      // The comparer calls sit in a ClassCastException handler, so a failing cast or compareTo
      // becomes the same non-comparable error as the runtime check.
      LabelInfo startTry = methodInfo.newLabel("L0");
      LabelInfo endTryCatch = methodInfo.newLabel("EndTryCatch_ValueCom");
      LabelInfo endTry = methodInfo.newLabel("L1");
      LabelInfo startHandler = methodInfo.newLabel("L2");
      ilGenerator.visitTryCatchBlock(startTry, endTry, startHandler, "java/lang/ClassCastException");
      methodInfo.placeLabel(startTry);
      ExpressionCompiler.visitLineNumber(compiler, ilGenerator, theValueComparison);
      // Equality uses AtomicValue.equals; ordering calls compareTo on the lhs and branches on the
      // sign of the result.
      if (comp is net.sf.saxon.expr.sort.ComparableAtomicValueComparer) {
        switch (op) {
          case 50: 
          case 51:

            ilGenerator.loadLocal(lhsValue);
            ilGenerator.loadLocal(rhsValue);
            ilGenerator.invokeInstanceMethod(ClassLiteral<AtomicValue>.Value, "equals", new Class[] { ClassLiteral<object>.Value });
            if (op == 51) {
              ilGenerator.not();
            }

            ilGenerator.goTo(done);
            break;

          case 52: 
          case 53: 
          case 54: 
          case 55:

            ilGenerator.loadLocal(lhsValue);
            // This cast can throw ClassCastException, which the handler below catches.
            ilGenerator.checkClass(ClassLiteral<Comparable>.Value);
            ilGenerator.loadLocal(rhsValue);
            ilGenerator.invokeInstanceMethod(ClassLiteral<Comparable>.Value, "compareTo", new Class[] { ClassLiteral<object>.Value });
            ilGenerator.ifZCmp(ValueComparisonCompiler.translateOperator(op), returnTrue.label());
            ilGenerator.goTo(returnFalse);
            break;

          default:
            throw new IllegalStateException("unknown operator");
        }
      } else if (comp is net.sf.saxon.expr.sort.CodepointCollatingComparer) {
        switch (op) {
          case 50: 
          case 51:

            ilGenerator.loadLocal(lhsValue);
            ilGenerator.checkClass(ClassLiteral<StringValue>.Value);
            ilGenerator.loadLocal(rhsValue);
            ilGenerator.checkClass(ClassLiteral<StringValue>.Value);
            ilGenerator.invokeInstanceMethod(ClassLiteral<StringValue>.Value, "codepointEquals", new Class[] { ClassLiteral<StringValue>.Value });
            if (op == 51) {
              ilGenerator.not();
            }

            ilGenerator.goTo(done);
            break;

          case 52: 
          case 53: 
          case 54: 
          case 55:

            ilGenerator.loadLocal(lhsValue);
            ilGenerator.invokeInstanceMethod(ClassLiteral<AtomicValue>.Value, "getStringValueCS", new Class[0]);
            ilGenerator.loadLocal(rhsValue);
            ilGenerator.invokeInstanceMethod(ClassLiteral<AtomicValue>.Value, "getStringValueCS", new Class[0]);
            ilGenerator.invokeStaticMethod(ClassLiteral<CodepointCollator>.Value, "compareCS", new Class[] { ClassLiteral<CharSequence>.Value, ClassLiteral<CharSequence>.Value });
            ilGenerator.ifZCmp(ValueComparisonCompiler.translateOperator(op), returnTrue.label());
            ilGenerator.goTo(returnFalse);
            break;

          default:
            throw new IllegalStateException("unknown operator");
        }
      } else {
        // Any other comparer is made available as a static, bound to the current dynamic context
        // through provideContext, and the comparer returned is kept in a local for the call below.
        ExpressionCompiler.allocateStatic(compiler, comp);
        compiler.generateGetContext();
        ilGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.expr.sort.AtomicComparer>.Value, "provideContext", new Class[] { ClassLiteral<net.sf.saxon.expr.XPathContext>.Value });
        int comparerLocal = methodInfo.allocateLocal(ClassLiteral<net.sf.saxon.expr.sort.AtomicComparer>.Value);
        ilGenerator.storeLocal(comparerLocal);
        switch (op) {
          case 50: 
          case 51:

            ilGenerator.loadLocal(comparerLocal);
            ilGenerator.loadLocal(lhsValue);
            ilGenerator.loadLocal(rhsValue);
            ilGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.expr.sort.AtomicComparer>.Value, "comparesEqual", new Class[] { ClassLiteral<AtomicValue>.Value, ClassLiteral<AtomicValue>.Value });
            if (op == 51) {
              ilGenerator.not();
            }

            ilGenerator.goTo(done);
            break;

          case 52: 
          case 53: 
          case 54: 
          case 55:

            ilGenerator.loadLocal(comparerLocal);
            ilGenerator.loadLocal(lhsValue);
            ilGenerator.loadLocal(rhsValue);
            ilGenerator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.expr.sort.AtomicComparer>.Value, "compareAtomicValues", new Class[] { ClassLiteral<AtomicValue>.Value, ClassLiteral<AtomicValue>.Value });
            // compareAtomicValues gives a signed int that is branched on against zero, as with
            // compareTo.
            ilGenerator.ifZCmp(ValueComparisonCompiler.translateOperator(op), returnTrue.label());
            ilGenerator.goTo(returnFalse);
            break;

          default:
            throw new IllegalStateException("unknown operator");
        }
        methodInfo.releaseLocal(comparerLocal);
      }

      // endTry closes the protected range after the comparison code, and the normal path then
      // jumps over the handler.
      methodInfo.releaseLocal(lhsValue);
      methodInfo.releaseLocal(rhsValue);
      methodInfo.placeLabel(endTry);
      ilGenerator.goTo(endTryCatch.label());
      // The caught exception is not passed on; the handler builds a non-comparable error from both
      // operands and the location and throws that instead.
      methodInfo.placeLabel(startHandler);
      ExpressionCompiler.visitAnnotation(compiler, "Catch");
      ilGenerator.loadLocal(lhsValue);
      ilGenerator.checkClass(ClassLiteral<AtomicValue>.Value);
      ilGenerator.loadLocal(rhsValue);
      ilGenerator.checkClass(ClassLiteral<AtomicValue>.Value);
      ilGenerator.push(theValueComparison.getLocation().getSystemId());
      ilGenerator.push(theValueComparison.getLocation().getLineNumber());
      ilGenerator.invokeStaticMethod(ClassLiteral<Callback>.Value, "makeNonComparableException", new Class[] { ClassLiteral<AtomicValue>.Value, ClassLiteral<AtomicValue>.Value, ClassLiteral<string>.Value, Integer.TYPE });
      ilGenerator.throwException();
      methodInfo.placeLabel(endTryCatch);
    }

    // returnTrue pushes true and jumps past the false block only if that block is emitted;
    // returnFalse pushes false; both fall into done.
    if (returnTrue.isUsed()) {
      methodInfo.placeLabel(returnTrue);
      ilGenerator.push(true);
      if (returnFalse.isUsed())
        ilGenerator.goTo(done);

    }
    if (returnFalse.isUsed()) {
      methodInfo.placeLabel(returnFalse);
      ilGenerator.showMessage(compiler, new StringBuilder().append("ValueComp-returnFalse returnEmpty:").append((object)returnEmpty).toString());
      ilGenerator.push(false);
    }
    methodInfo.placeLabel(done);
    // In the item form the boolean reaching done is turned into a BooleanValue through
    // BooleanValue.get.
    if (toItem != 0) {
      ilGenerator.showMessage(compiler, "ValueComp-toItem");
      ilGenerator.invokeStaticMethod(ClassLiteral<net.sf.saxon.value.BooleanValue>.Value, "get", new Class[] { java.lang.Boolean.TYPE });
    }
    // The empty block follows the conversion, so only jumps reach it; the normal path skips to
    // reallyDone. Example: item form, no result-when-empty and an empty lhs, so null is stored,
    // ifNull jumps here and null is left as the result.
    if ((object)returnEmpty != null) {
      LabelInfo finished = methodInfo.newLabel("reallyDone");
      ilGenerator.goTo(finished);
      methodInfo.placeLabel(returnEmpty);
      ilGenerator.showMessage(compiler, "ValueComp-returnEmpty");
      ilGenerator.pushNull();
      methodInfo.placeLabel(finished);
    }
  }

  public ValueComparisonCompiler() {
  }
}
}
