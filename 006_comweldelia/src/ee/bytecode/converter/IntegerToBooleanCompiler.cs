/*
 * Generates bytecode for casting an xs:integer to xs:boolean. The operand is brought to a
 * primitive long and its sign is taken with Long.signum, so any nonzero value becomes true and
 * zero becomes false. Operands the compiler reports as fitting in a long are compiled directly as
 * primitives. Other operands are compiled as items, tested for emptiness when needed, cast to
 * IntegerValue and read with longValue. compileToItem wraps the boolean with BooleanValue.get and,
 * for casts that may be empty, supplies an unwind-and-jump handler that yields null instead.
 */
using System;
using ikvm.@internal;
using java.lang;
using com.weldelia.ee.bytecode;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.type;
using net.sf.saxon.value;

namespace com.weldelia.ee.bytecode.converter{
public class IntegerToBooleanCompiler : ConverterCompiler
{
    public IntegerToBooleanCompiler()
    {
    }

    /// <summary>
    /// A cast that allows empty input is accepted only with an UnwindAndJump handler. The
    /// requiredClass argument is not read, and the value left on the stack is a primitive boolean.
    /// </summary>
    public override void compileToPrimitive(CompilerService compiler, Expression expression, Class requiredClass, OnEmpty onEmpty)
    {
        CastExpression cast = (CastExpression)expression;
        Expression operand = cast.getBaseExpression();
        AtomicType targetType = cast.getTargetType();
        Converter converter = cast.getConverter();
        Generator generator = compiler.getCurrentGenerator();
        GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
        TypeHierarchy th = compiler.getConfiguration().getTypeHierarchy();
        AtomicType inputType = (AtomicType)operand.getItemType();
        bool allowsEmpty = Cardinality.allowsZero(cast.getCardinality());
        ExpressionCompiler.visitAnnotation(compiler, "IntegerToBooleanConverter-Primitive");
        if (allowsEmpty && !(onEmpty is OnEmpty.UnwindAndJump))
        {
            throw new IllegalArgumentException();
        }
        if (compiler.isInRangeForLong(operand))
        {
            compiler.compileToPrimitive(operand, Long.TYPE, onEmpty);
        }
        else
        {
            // The emptiness test is emitted only when the cast may be empty, and it runs before
            // checkClass so a missing item never reaches the cast to IntegerValue.
            compiler.compileToItem(operand);
            if (allowsEmpty)
            {
                generateEmptyItemTest(generator, currentMethod, onEmpty);
            }
            generator.checkClass(ClassLiteral<IntegerValue>.Value);
            generator.invokeInstanceMethod(ClassLiteral<IntegerValue>.Value, "longValue", new Class[0]);
        }
        LabelInfo isTrue = currentMethod.newLabel("isTrue");
        LabelInfo end = currentMethod.newLabel("castBooleanEnd");
        // signum maps the long to -1, 0 or 1, giving an int the branch can test. For example, -5
        // gives -1 and 7 gives 1, and both jump to isTrue; 0 falls through and pushes false.
        generator.invokeStaticMethod(ClassLiteral<Long>.Value, "signum", new Class[] { Long.TYPE });
        generator.ifTrue(isTrue);
        generator.push(false);
        generator.goTo(end);
        currentMethod.placeLabel(isTrue);
        generator.push(true);
        currentMethod.placeLabel(end);
    }

    public override void compileToItem(CompilerService compiler, Expression expression)
    {
        CastExpression cast = (CastExpression)expression;
        Expression operand = cast.getBaseExpression();
        AtomicType targetType = cast.getTargetType();
        Converter converter = cast.getConverter();
        Generator generator = compiler.getCurrentGenerator();
        GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
        TypeHierarchy th = compiler.getConfiguration().getTypeHierarchy();
        AtomicType inputType = (AtomicType)operand.getItemType();
        bool allowsEmpty = Cardinality.allowsZero(cast.getCardinality());
        ExpressionCompiler.visitAnnotation(compiler, "IntegerToBooleanConverter-Item");
        // The UnwindAndJump handler here carries only the label, since nothing has been pushed
        // before the operand. Reaching returnEmpty then pushes null in place of a BooleanValue.
        if (allowsEmpty)
        {
            LabelInfo returnEmpty = currentMethod.newLabel("returnEmpty");
            LabelInfo end = currentMethod.newLabel("end");
            compileToPrimitive(compiler, expression, Long.TYPE, new OnEmpty.UnwindAndJump(returnEmpty));
            generator.invokeStaticMethod(ClassLiteral<BooleanValue>.Value, "get", new Class[] { java.lang.Boolean.TYPE });
            generator.goTo(end);
            currentMethod.placeLabel(returnEmpty);
            generator.pushNull();
            currentMethod.placeLabel(end);
        }
        else
        {
            compileToPrimitive(compiler, expression, Float.TYPE, OnEmpty.CANNOT_BE_EMPTY);
            generator.invokeStaticMethod(ClassLiteral<BooleanValue>.Value, "get", new Class[] { java.lang.Boolean.TYPE });
        }
    }
}
}
