/*
 * Generates bytecode for casting an xs:float value to xs:untypedAtomic. The operand is compiled to
 * a primitive float and turned into its string form by FloatValue.floatToString. For an item
 * result, that string is wrapped in a new UntypedAtomicValue. compileToItem builds on
 * compileToPrimitive. When the cast may yield an empty sequence, compileToItem supplies the
 * unwind-and-jump handler that compileToPrimitive requires, and null is produced for the empty
 * case.
 */
using System;
using ikvm.@internal;
using java.lang;
using java.util;
using com.weldelia.ee.bytecode;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.type;
using net.sf.saxon.value;
using Type = org.objectweb.asm.Type;

namespace com.weldelia.ee.bytecode.converter{
public class FloatToUntypedAtomicCompiler : ConverterCompiler
{
    public FloatToUntypedAtomicCompiler()
    {
    }

    /// <summary>
    /// Leaves the float's string form on the operand stack as a CharSequence, or as a String via
    /// toString when String is requested. A cast that allows empty input must come with an
    /// UnwindAndJump handler; any other handler is rejected with IllegalArgumentException before
    /// any bytecode is emitted for the operand.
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
        ExpressionCompiler.visitAnnotation(compiler, "FloatToUntypedAtomicConverter-Primitive");
        if (allowsEmpty && !(onEmpty is OnEmpty.UnwindAndJump))
        {
            throw new IllegalArgumentException();
        }
        // onEmpty is passed on unchanged, so an empty operand is dealt with by the same handler
        // the caller supplied, before floatToString is reached.
        compiler.compileToPrimitive(operand, Float.TYPE, onEmpty);
        generator.invokeStaticMethod(ClassLiteral<FloatValue>.Value, "floatToString", new Class[] { Float.TYPE });
        if (requiredClass == ClassLiteral<java.lang.String>.Value)
        {
            generator.invokeInstanceMethod(ClassLiteral<CharSequence>.Value, "toString", new Class[0]);
        }
    }

    /// <summary>
    /// Produces an UntypedAtomicValue item, or null when an empty-allowing cast meets an empty
    /// operand.
    /// </summary>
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
        ExpressionCompiler.visitAnnotation(compiler, "FloatToUntypedAtomicConverter-Item");
        // The object is allocated and duplicated before the operand is evaluated, so the later
        // constructor call finds both references beneath the string argument: one is consumed by
        // the constructor and the other remains as the result.
        generator.newInstance(Type.getType(ClassLiteral<UntypedAtomicValue>.Value));
        generator.dup();
        if (allowsEmpty)
        {
            LabelInfo returnEmpty = currentMethod.newLabel("returnEmpty");
            // The unwind stack lists the two UntypedAtomicValue references already pushed, so the
            // empty handler knows what lies on the operand stack when it jumps to returnEmpty.
            Stack unwindStack = new Stack();
            unwindStack.push(ClassLiteral<UntypedAtomicValue>.Value);
            unwindStack.push(ClassLiteral<UntypedAtomicValue>.Value);
            OnEmpty.UnwindAndJump unwind = new OnEmpty.UnwindAndJump(unwindStack, returnEmpty);
            LabelInfo end = currentMethod.newLabel("end");
            compileToPrimitive(compiler, expression, ClassLiteral<CharSequence>.Value, unwind);
            generator.invokeConstructor(ClassLiteral<UntypedAtomicValue>.Value, new Class[] { ClassLiteral<CharSequence>.Value });
            // After the constructor has run, those two entries are removed from the unwind record
            // so it again matches what is actually on the stack.
            unwind.getUnwindStack().pop();
            unwind.getUnwindStack().pop();
            generator.goTo(end);
            currentMethod.placeLabel(returnEmpty);
            // On the empty path, null stands for the empty sequence, and both paths meet at end
            // with a single reference as the result.
            generator.pushNull();
            currentMethod.placeLabel(end);
        }
        else
        {
            compileToPrimitive(compiler, expression, ClassLiteral<CharSequence>.Value, OnEmpty.CANNOT_BE_EMPTY);
            generator.invokeConstructor(ClassLiteral<UntypedAtomicValue>.Value, new Class[] { ClassLiteral<CharSequence>.Value });
        }
    }
}
}
