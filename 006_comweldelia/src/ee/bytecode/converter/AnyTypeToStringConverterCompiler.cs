/*
 * Emits bytecode that turns the single item produced by a cast's base expression into its string
 * value. The result is either a raw CharSequence or String, or a StringValue item.
 * compileToPrimitive compiles the operand and guards a possibly empty input with a null test and
 * the caller's OnEmpty fallback. A non-null item is then converted by generateNonNullCode.
 * compileToItem reuses compileToPrimitive with a CharSequence target and wraps the result with
 * StringValue.makeStringValue.
 */
using System;
using System.Runtime.CompilerServices;
using com.weldelia.ee.bytecode;
using com.weldelia.ee.bytecode.util;
using ikvm.@internal;
using java.lang;
using net.sf.saxon.expr;
using net.sf.saxon.value;
using IKVM.Attributes;

namespace com.weldelia.ee.bytecode.converter
{
    public class AnyTypeToStringConverterCompiler : com.weldelia.ee.bytecode.converter.ConverterCompiler
    {
        [LineNumberTable(14)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AnyTypeToStringConverterCompiler()
        {
        }

        [LineNumberTable(new byte[]
        {
            159, 177, 103, 103, 103, 103, 109, 103, 107, 103,
            109, 109, 102, 113, 102, 104, 108, 104, 104, 104,
            98, 138
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
        public override void compileToPrimitive(CompilerService compiler, Expression expression, Class requiredClass, OnEmpty onEmpty)
        {
            CastExpression cast = (CastExpression)expression;
            Expression contained = cast.getBaseExpression();
            Generator byte_code_emitter = compiler.getCurrentGenerator();
            GeneratedMethodInfo generatedMethod = compiler.getCurrentMethod();
            // The null test is emitted only when the cast's cardinality allows zero items;
            // otherwise the conversion is applied to the compiled item directly.
            bool flag = net.sf.saxon.value.Cardinality.allowsZero(cast.getCardinality());
            compiler.compileToItem(contained);
            ExpressionCompiler.visitAnnotation(compiler, "AnyTypeToStringConverter-Primitive");
            if (flag)
            {
                var label = generatedMethod.newLabel("endAnyTypeToStr");
                LabelInfo label2 = generatedMethod.newLabel("notNull");
                // The dup keeps a copy for the conversion because ifNonNull consumes the value it
                // tests. On the null path that copy is popped before OnEmpty pushes its
                // replacement, so both paths reach endAnyTypeToStr with exactly one value on the
                // stack.
                byte_code_emitter.dup();
                byte_code_emitter.ifNonNull(label2.label());
                byte_code_emitter.pop();
                onEmpty.generate(byte_code_emitter);
                byte_code_emitter.goTo(label);
                generatedMethod.placeLabel(label2);
                this.generateNonNullCode(requiredClass, byte_code_emitter);
                generatedMethod.placeLabel(label);
                return;
            }
            this.generateNonNullCode(requiredClass, byte_code_emitter);
        }

        [LineNumberTable(new byte[]
        {
            159, 128, 175, 109, 124, 104, 156
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void generateNonNullCode(Class requiredClass, Generator byte_code_emitter)
        {
            // The cast to AtomicValue comes before getStringValueCS, which leaves a CharSequence.
            // For a String target toString is added; for any other target the CharSequence is left
            // as it is.
            byte_code_emitter.checkClass(ClassLiteral<AtomicValue>.Value);
            byte_code_emitter.invokeInstanceMethod(ClassLiteral<AtomicValue>.Value, "getStringValueCS", new Class[0]);
            if (requiredClass == ClassLiteral<java.lang.String>.Value)
            {
                byte_code_emitter.invokeInstanceMethod(ClassLiteral<CharSequence>.Value, "toString", new Class[0]);
            }
        }

        [LineNumberTable(new byte[]
        {
            159, 160, 103, 107, 114, 112, 103, 108, 102, 110,
            127, 11, 103, 98, 159, 11
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
        public override void compileToItem(CompilerService compiler, Expression expression)
        {
            Generator byte_code_emitter = compiler.getCurrentGenerator();
            ExpressionCompiler.visitAnnotation(compiler, "AnyTypeToStringConverter-Item");
            // Compiles with CharSequence as the target so no toString is emitted, since
            // makeStringValue takes a CharSequence.
            this.compileToPrimitive(compiler, expression, ClassLiteral<CharSequence>.Value, OnEmpty.flr);
            if (net.sf.saxon.value.Cardinality.allowsZero(expression.getCardinality()))
            {
                var generatedMethod = compiler.getCurrentMethod();
                LabelInfo label = generatedMethod.newLabel("endAnyTypeToItem");
                // When the input may be empty, a null left by compileToPrimitive skips the
                // wrapping and stays on the stack as the result. The dup is needed because ifNull
                // consumes the value it tests.
                byte_code_emitter.dup();
                byte_code_emitter.ifNull(label.label());
                byte_code_emitter.invokeStaticMethod(ClassLiteral<StringValue>.Value, "makeStringValue", new Class[] { ClassLiteral<CharSequence>.Value });
                generatedMethod.placeLabel(label);
                return;
            }
            byte_code_emitter.invokeStaticMethod(ClassLiteral<StringValue>.Value, "makeStringValue", new Class[] { ClassLiteral<CharSequence>.Value });
        }
    }
}
