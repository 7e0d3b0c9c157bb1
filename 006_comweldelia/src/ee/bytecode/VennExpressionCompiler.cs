/*
 * Emits bytecode that evaluates a union, intersect or except expression over two node sequences
 * and leaves the resulting iterator on the operand stack. compileToIterator compiles the left
 * operand, then the right. Each operand becomes an iterator saved in its own local slot, wrapped
 * in a DocumentOrderIterator when the operand lacks the ordered-nodeset property. The operator
 * code then picks a merging iterator class, constructed from both saved iterators plus the global
 * order comparer. Any other operator code yields emitted code that throws instead.
 */
using System;
using System.Runtime.CompilerServices;
using com.weldelia.ee.bytecode;
using com.weldelia.ee.bytecode.util;
using ikvm.@internal;
using java.lang;
using net.sf.saxon.expr;
using net.sf.saxon.expr.sort;
using net.sf.saxon.om;
using IKVM.Attributes;

namespace com.weldelia.ee.bytecode
{
    public class VennExpressionCompiler : global::com.weldelia.ee.bytecode.ToIteratorCompiler
    {
        /// <summary>
        /// Bit flag tested with hasSpecialProperty; an operand that has it is treated as already
        /// yielding nodes in document order, so no sorting wrapper is emitted for it.
        /// </summary>
        private const int ORDERED_NODESET = 131072;
        /// <summary>
        /// Operator codes compared with VennExpression.getOperator() in the switch below; each
        /// selects one merging iterator class.
        /// </summary>
        private const int UNION = 1;
        private const int INTERSECT = 23;
        private const int EXCEPT = 24;

        [LineNumberTable(15)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VennExpressionCompiler()
        {
        }

        [LineNumberTable(new byte[]
        {
            159, 184, 103, 103, 103, 103, 104, 136, 103, 109,
            108, 112, 116, 102, 108, 127, 3, 127, 10, 172,
            104, 109, 108, 113, 116, 102, 108, 127, 3, 127,
            10, 172, 159, 6, 116, 102, 108, 108, 127, 3,
            127, 18, 129, 116, 102, 108, 108, 127, 3, 127,
            18, 129, 116, 102, 108, 108, 127, 3, 127, 18,
            129, 112, 134, 104, 106
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
        public override void compileToIterator(CompilerService compiler, Expression expression)
        {
            // Any Expression that is not a VennExpression fails this cast before any bytecode has
            // been emitted.
            VennExpression vennExpression = (VennExpression)expression;
            
            // Fetch the current generator and method so they can be saved locally.
            Generator byte_code_emitter = compiler.getCurrentGenerator();
            GeneratedMethodInfo meth = compiler.getCurrentMethod();
            Expression lhs = vennExpression.getLhsExpression();
            Expression rhs = vennExpression.getRhsExpression();
            int op = vennExpression.getOperator();
            // Emits code that leaves the left operand's iterator on the stack. It must be stored
            // right away because both iterators have to be available together when the merging
            // iterator is constructed.
            compiler.compileToIterator(lhs);
            
            // Store the value in a local variable.
            int i1 = meth.allocateLocal(ClassLiteral<SequenceIterator>.Value);
            byte_code_emitter.storeLocal(i1);
            
            // If the LHS is not known to be in document order, insert a DocumentOrderIterator.
            if (!lhs.hasSpecialProperty(ORDERED_NODESET))
            {
                // Sorting wrapper: new plus dup leaves two references. The constructor consumes
                // one of them together with the loaded iterator and the comparer. The remaining
                // reference overwrites slot i1, so later code sees only the sorted sequence.
                byte_code_emitter.newInstance(org.objectweb.asm.Type.getType(ClassLiteral<DocumentOrderIterator>.Value));
                byte_code_emitter.dup();
                byte_code_emitter.loadLocal(i1);
                byte_code_emitter.invokeStaticMethod(ClassLiteral<GlobalOrderComparer>.Value, "getInstance", new Class[0]);
                byte_code_emitter.invokeConstructor(ClassLiteral<DocumentOrderIterator>.Value, new Class[] { ClassLiteral<SequenceIterator>.Value, ClassLiteral<ItemOrderComparer>.Value });
                byte_code_emitter.storeLocal(i1);
            }
            
            // Compile the RHS
            compiler.compileToIterator(rhs);
            
            // Store the value in a local variable.
            int i2 = meth.allocateLocal(ClassLiteral<SequenceIterator>.Value);
            byte_code_emitter.storeLocal(i2);
            
            // If the RHS is not known to be in document order, insert a DocumentOrderIterator.
            if (!rhs.hasSpecialProperty(ORDERED_NODESET))
            {
                byte_code_emitter.newInstance(org.objectweb.asm.Type.getType(ClassLiteral<DocumentOrderIterator>.Value));
                byte_code_emitter.dup();
                byte_code_emitter.loadLocal(i2);
                byte_code_emitter.invokeStaticMethod(ClassLiteral<GlobalOrderComparer>.Value, "getInstance", new Class[0]);
                byte_code_emitter.invokeConstructor(ClassLiteral<DocumentOrderIterator>.Value, new Class[] { ClassLiteral<SequenceIterator>.Value, ClassLiteral<ItemOrderComparer>.Value });
                byte_code_emitter.storeLocal(i2);
            }
            
            // Based on the operator pick the right iterator to create.
            switch (op)
            {
                case UNION:
                {
                    byte_code_emitter.newInstance(org.objectweb.asm.Type.getType(ClassLiteral<UnionEnumeration>.Value));
                    byte_code_emitter.dup();
                    byte_code_emitter.loadLocal(i1);
                    byte_code_emitter.loadLocal(i2);
                    byte_code_emitter.invokeStaticMethod(ClassLiteral<GlobalOrderComparer>.Value, "getInstance", new Class[0]);
                    byte_code_emitter.invokeConstructor(ClassLiteral<UnionEnumeration>.Value, new Class[] { ClassLiteral<SequenceIterator>.Value, ClassLiteral<SequenceIterator>.Value, ClassLiteral<ItemOrderComparer>.Value });
                    return;
                }
                case INTERSECT:
                {
                    byte_code_emitter.newInstance(org.objectweb.asm.Type.getType(ClassLiteral<IntersectionEnumeration>.Value));
                    byte_code_emitter.dup();
                    byte_code_emitter.loadLocal(i1);
                    byte_code_emitter.loadLocal(i2);
                    byte_code_emitter.invokeStaticMethod(ClassLiteral<GlobalOrderComparer>.Value, "getInstance", new Class[0]);
                    byte_code_emitter.invokeConstructor(ClassLiteral<IntersectionEnumeration>.Value, new Class[] { ClassLiteral<SequenceIterator>.Value, ClassLiteral<SequenceIterator>.Value, ClassLiteral<ItemOrderComparer>.Value });
                    return;
                }
                case EXCEPT:
                {
                    byte_code_emitter.newInstance(org.objectweb.asm.Type.getType(ClassLiteral<DifferenceEnumeration>.Value));
                    byte_code_emitter.dup();
                    byte_code_emitter.loadLocal(i1);
                    byte_code_emitter.loadLocal(i2);
                    byte_code_emitter.invokeStaticMethod(ClassLiteral<GlobalOrderComparer>.Value, "getInstance", new Class[0]);
                    byte_code_emitter.invokeConstructor(ClassLiteral<DifferenceEnumeration>.Value, new Class[] { ClassLiteral<SequenceIterator>.Value, ClassLiteral<SequenceIterator>.Value, ClassLiteral<ItemOrderComparer>.Value });
                    return;
                }
                default:
                {
                    // An unknown operator is not rejected while compiling. Instead, code is
                    // emitted that throws UnsupportedOperationException when the compiled
                    // expression runs.
                    ExpressionCompiler.allocateStatic(compiler, new UnsupportedOperationException("Unknown operator in Venn Expression"));
                    byte_code_emitter.throwException();
                    break;
                }
            }
            meth.releaseLocal(i1);
            meth.releaseLocal(i2);
        }
    }
}
