using ExpressionTool = net.sf.saxon.expr.parser.ExpressionTool;
using SingletonIterator = net.sf.saxon.tree.iter.SingletonIterator;
using EmptyIterator = net.sf.saxon.tree.iter.EmptyIterator;
using System;
using com.weldelia.ee.bytecode.util;
using java.lang;
using net.sf.saxon.@event;
using net.sf.saxon.expr;
using net.sf.saxon.expr.parser;
using net.sf.saxon.om;
using net.sf.saxon.trans;
using net.sf.saxon.tree.iter;
using net.sf.saxon.value;
using IKVM.Attributes;
using IKVM.Runtime;
using Type = org.objectweb.asm.Type;

namespace com.weldelia.ee.bytecode
{
    /// <summary>
    /// Provides code to compile a literal of any type.
    /// </summary>
    public class LiteralCompiler : ExpressionCompiler
    {
        /// <summary>
        /// Generates code to compile an evaluate() method for this expression as something which returns a Java object.
        /// This * MUST compile something which agreees with evaluate()
        /// </summary>
        /// <param name="compiler">CompilerService - compiler service for compiling this expression</param>
        /// <param name="expression">Expression - expression to be compiled</param>
        /// <exception cref="CannotCompileException">CannotCompileException : for compilation errors</exception>
        public override void compileToItem(CompilerService compiler, Expression expression)
        {
            Generator gen = compiler.getCurrentGenerator();
            visitAnnotation(compiler, "LiteralCompiler-item");
            visitLineNumber(compiler, gen, expression);
            Item item;
            try {
                // asItem yields null for an empty sequence and throws for more than one item, so
                // only a single item or nothing gets past here.
                item = SequenceTool.asItem(((Literal)expression).getValue());
            } catch (XPathException) {
                throw new CannotCompileException(expression, "compileItem on non-singleton");
            }
            // An empty literal is represented at run time as a null Item reference.
            if (item == null) {
                // empty sequence
                gen.pushNull();
            } else if (item is AtomicValue) {
                // item.itemType is an attribute of AtomicValue
                switch (((AtomicValue) item).getItemType().getFingerprint()) {
                    case StandardNames.XS_BOOLEAN:
                        gen.push(((BooleanValue) item).getBooleanValue());
                        // The primitive boolean pushed above is consumed by the static get call,
                        // which returns a BooleanValue rather than allocating one.
                        gen.invokeStaticMethod(typeof(BooleanValue), "get", java.lang.Boolean.TYPE);
                        return;
                    case StandardNames.XS_DOUBLE:
                        gen.newInstance(Type.getType(typeof(DoubleValue)));
                        // The constructor call consumes one reference, so the duplicate is what
                        // stays on the stack as the result.
                        gen.dup();
                        gen.push(((DoubleValue) item).getDoubleValue());
                        gen.invokeConstructor(typeof(DoubleValue), java.lang.Double.TYPE);
                        return;
                    case StandardNames.XS_FLOAT:
                        gen.newInstance(Type.getType(typeof(FloatValue)));
                        gen.dup();
                        gen.push(((FloatValue) item).getFloatValue());
                        gen.invokeConstructor(typeof(FloatValue), java.lang.Float.TYPE);
                        return;
                    case StandardNames.XS_STRING:
                        var s = item.getStringValue();
                        if (s.Length == 0) {
                            // A zero-length string loads the shared EMPTY_STRING constant instead
                            // of allocating a static for it.
                            gen.getStaticField(typeof(StringValue), "EMPTY_STRING", typeof(StringValue));
                        } else {
                            // A new StringValue built from the characters alone is stored, not the
                            // original item.
                            allocateStatic(compiler, new StringValue(CharSequence.Cast(s)));
                        }
                        return;
                    default:
                        // Every other atomic type is held as a static constant and loaded from it.
                        allocateStatic(compiler, item);
                        return;
                }
            } else {
                allocateStatic(compiler, item);
            }
        }

        /// <summary>
        /// Generates code to compile an evaluate() method for this expression as something which returns
        /// a Java primitive type (eg long, double, or boolean)
        /// </summary>
        /// <param name="compiler">CompilerService - compiler service for compiling this expression</param>
        /// <param name="expression">Expression to be compiled</param>
        /// <param name="requiredClass">Class which indicates a required primitive type required to be returned
        /// by compiled expression. requiredClass must be primitive</param>
        /// <param name="onEmpty">OnEmpty - expression dictating what to do if the result is empty. May be null.</param>
        /// <exception cref="CannotCompileException">CannotCompileException : for compilation errors</exception>
        public override void compileToPrimitive(CompilerService compiler, Expression expression, java.lang.Class requiredClass, OnEmpty onEmpty)
        {
            Generator gen = compiler.getCurrentGenerator();
            visitAnnotation(compiler, "LiteralCompiler-Primitive");
            visitLineNumber(compiler, gen, expression);
            Literal literal = (Literal) expression;
            // Emptiness is tested before any cast, so the casts below never see an empty value.
            if (Literal.isEmptySequence(expression)) {
                onEmpty.generate(gen);
            } else if (requiredClass == java.lang.Double.TYPE) {
                gen.push(((DoubleValue) literal.getValue()).getDoubleValue());
            } else if (requiredClass == java.lang.Float.TYPE) {
                gen.push(((FloatValue) literal.getValue()).getFloatValue());
            } else if (requiredClass == (java.lang.Class)typeof(string) || requiredClass == (java.lang.Class)typeof(CharSequence)) {
                GroundedValue value = ((Literal) expression).getValue();
                if (value is StringValue) {
                    gen.push(((StringValue) value).getStringValue());
                    return;
                } else {
                    // A value that is not a StringValue is built as an item at run time, checked
                    // as a StringValue, then unwrapped.
                    compileToItem(compiler, expression);
                    gen.checkClass(typeof(StringValue));
                    gen.invokeInstanceMethod(typeof(StringValue), "getStringValue");
                }
            } else if (requiredClass == java.lang.Long.TYPE) {
                try {
                    // We can usually use the IntegerValue version of longValue()
                    IntegerValue item = (IntegerValue) ((Literal) expression).getValue();
                    gen.push(item.longValue());
                } catch (XPathException) {
                    throw new CannotCompileException();
                }
            } else if (requiredClass == java.lang.Integer.TYPE) {
                try {
                    // We can usually use the IntegerValue version of longValue()
                    IntegerValue item = (IntegerValue) ((Literal) expression).getValue();
                    gen.push(item.longValue());
                    // This narrowing keeps only the low 32 bits, so 4294967297 becomes 1.
                    gen.cast(Type.LONG_TYPE, Type.INT_TYPE);
                } catch (XPathException) {
                    throw new CannotCompileException();
                }
            } else {
                // Any other primitive type cannot be produced from a literal here.
                throw new CannotCompileException();
            }
        }

        /// <summary>
        /// Generates code that evaluates this expression as an iterator over its items.
        /// </summary>
        /// <param name="compiler">CompilerService - compiler service for compiling this expression</param>
        /// <param name="expression">Expression The expression to be compiled.</param>
        /// <exception cref="CannotCompileException">CannotCompileException : for compilation errors</exception>
        public override void compileToIterator(CompilerService compiler, Expression expression)
        {
            Generator gen = compiler.getCurrentGenerator();
            visitAnnotation(compiler, "LiteralCompiler-itr");
            visitLineNumber(compiler, gen, expression);
            GroundedValue lit = ((Literal) expression).getValue();
            // An empty literal yields the shared empty iterator, with no static allocated.
            if (lit.getLength() == 0) {
                gen.invokeStaticMethod(typeof(EmptyIterator), "getInstance");
            } else if (lit is Item) {
                // A single item reuses compileToItem so its constant forms match the item path.
                compileToItem(compiler, expression);
                gen.invokeStaticMethod(typeof(SingletonIterator), "makeIterator", typeof(Item));
            } else {
                // Longer sequences are stored as one static and iterated at run time.
                allocateStatic(compiler, lit);
                gen.invokeInstanceMethod(typeof(Sequence), "iterate");
            }
        }

        /// <summary>
        /// Generates code that pushes the effective boolean value of this literal.
        /// </summary>
        /// <param name="compiler">CompilerService - compiler service for compiling this expression</param>
        /// <param name="expression">Expression to compile</param>
        /// <exception cref="CannotCompileException">CannotCompileException : for compilation errors</exception>
        public override void compileToBoolean(CompilerService compiler, Expression expression)
        {
            Generator gen = compiler.getCurrentGenerator();
            visitLineNumber(compiler, gen, expression);
            GroundedValue lit = ((Literal) expression).getValue();
            try {
                // The literal is constant, so its effective boolean value is worked out now and
                // pushed as a fixed true or false. A sequence with no effective boolean value,
                // such as two integers, raises an error here instead.
                gen.push(ExpressionTool.effectiveBooleanValue((SequenceIterator) lit.iterate()));
            } catch (XPathException) {
                throw new CannotCompileException(expression);
            }
        }

        /// <summary>
        /// Compile code for an expression that is an instruction which pushes nodes
        /// or atomic values to a receiver (in effect, the expression is a push
        /// pipeline defined using XSLT syntax)
        /// </summary>
        /// <param name="compiler">CompilerService - compiler service for compiling this expression</param>
        /// <param name="expression">Expression to compile</param>
        /// <exception cref="CannotCompileException">CannotCompileException : for compilation errors</exception>
        public override void compileToPush(CompilerService compiler, Expression expression)
        {
            Generator gen = compiler.getCurrentGenerator();
            GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
            visitLineNumber(compiler, gen, expression);
            // The receiver is saved before the loop and reloaded for every item.
            compiler.generateGetReceiver();
            // store to receiver in a local variable since during push we may switch
            // to a different receiver
            int receiverLVI = methodInfo.allocateLocal(typeof(SequenceReceiver));
            gen.storeLocal(receiverLVI);
            GroundedValue seq = ((Literal) expression).getValue();
            allocateStatic(compiler, seq);
            gen.invokeInstanceMethod(typeof(Sequence), "iterate");
            int iteratorInt = methodInfo.allocateLocal(typeof(SequenceIterator));
            gen.storeLocal(iteratorInt);

            LabelInfo endLit = methodInfo.newLabel("endLit");

            LabelInfo loopStart = methodInfo.placeNewLabel("loop");
            gen.loadLocal(iteratorInt);
            gen.invokeInstanceMethod(typeof(SequenceIterator), "next");
            // The null test consumes one copy; when the loop ends, the remaining null is popped
            // after endLit.
            gen.dup();
            gen.ifNull(endLit.label());
            gen.loadLocal(receiverLVI);
            // Swapping puts the receiver beneath the item, the order append needs.
            gen.swap();
            // Note that we do not currently use partial context information to provide
            // more precision about the type of an item.
            allocateStatic(compiler, ExplicitLocation.UNKNOWN_LOCATION);
            gen.push(524288);
            gen.invokeInstanceMethod(typeof(Receiver), "append", typeof(Item), typeof(Location), java.lang.Integer.TYPE);
            // Each pass appends one item; the loop stops only when next returns null.
            gen.goTo(loopStart);
            methodInfo.placeLabel(endLit);
            // Drops the null left by the final dup so the stack is balanced.
            gen.pop();
            // Both locals are freed only after the loop, which reads them on every pass.
            methodInfo.releaseLocal(receiverLVI);
            methodInfo.releaseLocal(iteratorInt);
        }
    }
}
