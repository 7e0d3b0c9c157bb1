using ikvm.@internal;
using ikvm.runtime;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using System;

using com.weldelia.ee.bytecode.util;
using IKVM.Runtime;
using net.sf.saxon;
using net.sf.saxon.expr;
using net.sf.saxon.lib;
using net.sf.saxon.om;
using net.sf.saxon.trans;
using net.sf.saxon.type;
using net.sf.saxon.value;

namespace com.weldelia.ee.bytecode
{
    public class AtomicSequenceConverterCompiler : ToIteratorCompiler
    {
        private OnEmpty prepareForEmptiness(OnEmpty onEmpty, bool canBeEmpty, LabelInfo handleEmpty)
        {
            // Routes an empty base result to handleEmpty so a substitute can be pushed afterwards;
            // when the base cannot be empty, the caller's policy is returned unchanged.
            if (canBeEmpty)
            {
                onEmpty = new OnEmpty.UnwindAndJump(handleEmpty);
            }
            return onEmpty;
        }

        private void postpareForEmptiness(OnEmpty onEmpty, Generator generator, GeneratedMethodInfo localMethod, bool canBeEmpty, LabelInfo handleEmpty)
        {
            if (canBeEmpty)
            {
                LabelInfo exit = localMethod.newLabel("exit");
                generator.goTo(exit);
                // The normal path jumps over this block, so only the empty path pushes the
                // substitute value, and both paths reach exit with one value on the stack.
                localMethod.placeLabel(handleEmpty);
                if (onEmpty is OnEmpty.ReturnEmptyString)
                {
                    generator.push("");
                }
                else if (onEmpty is OnEmpty.ReturnNull)
                {
                    generator.pushNull();
                }
                else
                {
                    // Only the empty-string and null policies can be turned into a pushed value
                    // here; any other caller policy stops code generation.
                    throw new java.lang.AssertionError();
                }
                localMethod.placeLabel(exit);
            }
        }

        /// <summary>
        /// Compile an expression to return an Item
        /// </summary>
        /// <exception cref="CannotCompileException">if there are details that cannot yet be handled by the compiler</exception>
        /// <param name="compiler">The byte code generator</param>
        /// <param name="expression">The expression</param>
        public override void compileToItem(CompilerService compiler, Expression expression)
        {

            Expression baseExpr = ((AtomicSequenceConverter) expression).getBaseExpression();
            Converter converter = ((AtomicSequenceConverter) expression).getConverter();
            if (converter == null)
            {
                // With no converter on the expression, one is allocated from the configuration at
                // compile time.
                converter = ((AtomicSequenceConverter)expression).allocateConverter(compiler.getConfiguration(), false);
            }

            Generator generator = compiler.getCurrentGenerator();
            GeneratedMethodInfo localMethod = compiler.getCurrentMethod();

            visitAnnotation(compiler, "AtomicSequenceConverterCompiler-Item");
            visitLineNumber(compiler, generator, expression);

            LabelInfo end = localMethod.newLabel("endASC");
            compiler.compileToItem(baseExpr);

            visitAnnotation(compiler, "AtomicSequenceConverterCompiler-Item-Returned");

            // A null item stands for the empty sequence; it is replaced by an explicit null and
            // the conversion is skipped, so the converter never receives null.
            if (Cardinality.allowsZero(baseExpr.getCardinality()))
            {
                LabelInfo empty = localMethod.newLabel("notNullASC");
                // Test if the return item is null
                generator.dup();
                generator.ifNonNull(empty.label());
                generator.pop();                        // the return item
                generator.pushNull();
                generator.goTo(end);
                localMethod.placeLabel(empty);
            }

            // Any ToStringConverter is handled by a type test here, while the iterator path below
            // compares with the single INSTANCE.
            if (converter is Converter.ToStringConverter)
            {
                generator.invokeInstanceMethod(ClassLiteral<Item>.Value, "getStringValueCS"); //pushes CharSequence
                generator.invokeStaticMethod(ClassLiteral<StringValue>.Value, "makeStringValue", ClassLiteral<java.lang.CharSequence>.Value); //calls method which pops CharSequence and pushes AtomicValue
            }
            else
            {
                // The converter is pushed after the item, so the two must be swapped before the
                // cast and the call, leaving the converter as receiver and the item as argument.
                ExpressionCompiler.allocateStatic(compiler, converter);
                // swap the item with the converter so that the item is on top
                generator.swap();
                // check the _item_ casts to AtomicValue
                generator.checkClass(ClassLiteral<AtomicValue>.Value);
                generator.invokeInstanceMethod(ClassLiteral<Converter>.Value, "convert", ClassLiteral<AtomicValue>.Value);     // Expects a converter and a single and returns a ConvertResult
                generator.invokeInstanceMethod(ClassLiteral<ConversionResult>.Value, "asAtomic");                  // Expects a ConversionResult, outputs an Atomic
            }

            localMethod.placeLabel(end);

        }

        /// <summary>
        /// Compile an expression to return an primitive value.
        /// </summary>
        /// <exception cref="CannotCompileException">if there are details that cannot yet be handled by the compiler</exception>
        /// <param name="compiler">The byte code generator</param>
        /// <param name="expression">The expression</param>
        /// <param name="requiredClass">the java.lang.Class that is required by the calling code</param>
        /// <param name="onEmpty">condition method for the empty sequence</param>
        public override void compileToPrimitive(CompilerService compiler, Expression expression, java.lang.Class requiredClass, OnEmpty onEmpty)
        {
            // Only String and CharSequence targets are handled here; other classes use the
            // inherited behaviour.
            if (requiredClass == ClassLiteral<java.lang.String>.Value || requiredClass == ClassLiteral<java.lang.CharSequence>.Value)
            {
                Configuration config = compiler.getConfiguration();
                TypeHierarchy th = config.getTypeHierarchy();
                Expression argument = ((AtomicSequenceConverter)expression).getBaseExpression();
                // quicker and easier since all allowed atomics can be returned as a string value
                Generator generator = compiler.getCurrentGenerator();
                GeneratedMethodInfo localMethod = compiler.getCurrentMethod();

                visitAnnotation(compiler, "AtomicSequenceConverterCompiler-Item");
                visitLineNumber(compiler, generator, expression);

                // The base's primitive item type selects the conversion route below.
                int constantPrimitiveType = argument.getItemType().getPrimitiveType();
                OnEmpty onEmptyX = onEmpty;
				// A caller that already asked for unwind-and-jump gets no local handler, so an
				// empty base goes straight to the caller's own target.
				int baseCanBeEmpty = Cardinality.allowsZero(argument.getCardinality()) && !(onEmptyX is OnEmpty.UnwindAndJump) ? 1 : 0;
                LabelInfo handleEmptyX = baseCanBeEmpty != 0 ? localMethod.newLabel("handleEmpty") : (LabelInfo)null;
                // The int range is tested before the long range, so a value that fits both uses
                // Integer.toString; a value outside both falls through to the generic item path.
                if (constantPrimitiveType == 533 && compiler.isInRangeForInt(argument)) {
                    onEmptyX = this.prepareForEmptiness(onEmptyX, baseCanBeEmpty != 0, handleEmptyX);
                    compiler.compileToPrimitive(argument, java.lang.Integer.TYPE, onEmptyX);
                    generator.invokeStaticMethod(ClassLiteral<java.lang.Integer>.Value, "toString", java.lang.Integer.TYPE);
                    // The caller's original onEmpty is passed, not onEmptyX, so the pushed
                    // substitute matches what the caller asked for.
                    this.postpareForEmptiness(onEmpty, generator, localMethod, baseCanBeEmpty != 0, handleEmptyX);
                } else if (constantPrimitiveType == 533 && compiler.isInRangeForLong(argument)) {
                    onEmptyX = this.prepareForEmptiness(onEmptyX, baseCanBeEmpty != 0, handleEmptyX);
                    compiler.compileToPrimitive(argument, java.lang.Long.TYPE, onEmptyX);
                    generator.invokeStaticMethod(ClassLiteral<java.lang.Long>.Value, "toString", java.lang.Long.TYPE);
                    this.postpareForEmptiness(onEmpty, generator, localMethod, baseCanBeEmpty != 0, handleEmptyX);
                } else if (constantPrimitiveType == 517) {
                    onEmptyX = this.prepareForEmptiness(onEmptyX, baseCanBeEmpty != 0, handleEmptyX);
                    compiler.compileToPrimitive(argument, java.lang.Double.TYPE, onEmptyX);
                    generator.invokeStaticMethod(ClassLiteral<DoubleValue>.Value, "doubleToString", java.lang.Double.TYPE);
                    this.postpareForEmptiness(onEmpty, generator, localMethod, baseCanBeEmpty != 0, handleEmptyX);
                } else if (constantPrimitiveType == 516) {
                    onEmptyX = this.prepareForEmptiness(onEmptyX, baseCanBeEmpty != 0, handleEmptyX);
                    compiler.compileToPrimitive(argument, java.lang.Float.TYPE, onEmptyX);
                    generator.invokeStaticMethod(ClassLiteral<FloatValue>.Value, "floatToString", java.lang.Float.TYPE);
                    this.postpareForEmptiness(onEmpty, generator, localMethod, baseCanBeEmpty != 0, handleEmptyX);
                } else if (constantPrimitiveType == 513 || constantPrimitiveType == 631) {
                    // For these types the base is compiled directly to the required class with the
                    // caller's onEmpty, so no conversion code is emitted.
                    compiler.compileToPrimitive(argument, requiredClass, onEmpty);
                } else {
                    LabelInfo endX = localMethod.newLabel("endASC");
                    compiler.compileToItem(argument);
                    visitAnnotation(compiler, "AtomicSequenceConverterCompiler-Item-Returned");

                    // The item is duplicated so one copy survives the null test; the null path
                    // goes to handleEmptyStringResult with the end label.
                    if (Cardinality.allowsZero(argument.getCardinality())) {
                        LabelInfo nonzeroX = localMethod.newLabel("notNullASC");
                        generator.dup();
                        generator.ifNonNull(nonzeroX.label());
                        handleEmptyStringResult(onEmpty, generator, localMethod, endX);
                        localMethod.placeLabel(nonzeroX);
                    }

                    generator.invokeInstanceMethod(ClassLiteral<Item>.Value, "getStringValueCS");
                    // getStringValueCS yields a CharSequence, which a String target has to convert
                    // while a CharSequence target takes it as is.
                    if (requiredClass == ClassLiteral<java.lang.String>.Value) {
                        generator.invokeInstanceMethod(ClassLiteral<java.lang.Object>.Value, "toString");
                    }
                    localMethod.placeLabel(endX);
                }
            } else {
                base.compileToPrimitive(compiler, expression, requiredClass, onEmpty);
            }


        }

        /// <summary>
        /// Compile an expression to return a set of items in the form of an iterator
        /// </summary>
        /// <exception cref="CannotCompileException">if there are details that cannot yet be handled by the compiler</exception>
        /// <param name="compiler">The byte code generator</param>
        /// <param name="expression">The expression</param>
        public override void compileToIterator(CompilerService compiler, Expression expression)
        {

            Expression baseExpr = ((AtomicSequenceConverter)expression).getBaseExpression();
            Converter converter = ((AtomicSequenceConverter)expression).getConverter();
            if (converter == null)
            {
                converter = ((AtomicSequenceConverter)expression).allocateConverter(compiler.getConfiguration(), false);
            }
            Generator generator = compiler.getCurrentGenerator();
            compiler.getCurrentMethod();

            visitAnnotation(compiler, "AtomicSequenceConverterCompiler-Itr");

            // if the converter is a straight toString(), ignoring the actual content declared
            if (converter == Converter.ToStringConverter.INSTANCE)
            {
                // create the instance of the item mapping iterator constructor
                visitAnnotation(compiler, "AtomicSequenceConverterCompiler-string");
                // new plus dup leaves one reference for the constructor and one as the resulting
                // iterator; the arguments are then pushed in constructor order: base iterator,
                // mapping function, boolean.
                generator.newInstance(org.objectweb.asm.Type.getType(ClassLiteral<ItemMappingIterator>.Value));
                generator.dup();
                // pass the iterator down the pipeline
                compiler.compileToIterator(baseExpr);
                visitLineNumber(compiler, generator, expression);

                // load the string converter generator.
                generator.getStaticField(ClassLiteral<AtomicSequenceConverter>.Value, "TO_STRING_MAPPER", ClassLiteral<AtomicSequenceConverter.ToStringMappingFunction>.Value);
                // say we don't need a mapper - OK to implement an iterator of main iterator
                generator.push(true);
                // call the constructor of ItemMappingIterator
                generator.invokeConstructor(ClassLiteral<ItemMappingIterator>.Value, ClassLiteral<SequenceIterator>.Value, ClassLiteral<ItemMappingFunction>.Value, java.lang.Boolean.TYPE);
            }
            else
            {
                visitAnnotation(compiler, "AtomicSequenceConverterCompiler-1");
                visitLineNumber(compiler, generator, expression);
                // The mapping function and its converter are built at compile time and stored as a
                // static, so every run of the generated code shares them.
                AtomicSequenceConverter.AtomicSequenceMappingFunction asmf = new AtomicSequenceConverter.AtomicSequenceMappingFunction();
                asmf.setConverter(converter);
                generator.newInstance(org.objectweb.asm.Type.getType(ClassLiteral<ItemMappingIterator>.Value));
                generator.dup();
                // pass the iterator down the pipeline
                compiler.compileToIterator(baseExpr);
                // load the converter
                ExpressionCompiler.allocateStatic(compiler, asmf);
                // say we don't need a mapper - OK to implement an iterator of main iterator
                generator.push(true);
                // call the constructor of ItemMappingIterator
                generator.invokeConstructor(ClassLiteral<ItemMappingIterator>.Value, ClassLiteral<SequenceIterator>.Value, ClassLiteral<ItemMappingFunction>.Value, java.lang.Boolean.TYPE);
            }
        }
    }
}
