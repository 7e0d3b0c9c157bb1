using System.Runtime.CompilerServices;
using net.sf.saxon.expr;
using net.sf.saxon.om;
using com.weldelia.ee.bytecode.util;
using jlClass = java.lang.Class;
using ikvm.@internal;

namespace com.weldelia.ee.bytecode{	
	

    /**
     * Bytecode compiler for a SuppliedParameterReference
     */
    public class SuppliedParameterReferenceCompiler : ToIteratorCompiler {
       

        /**
         * Compile an expression to a SequenceIterator
         *
         * @param compiler     the CompilerService
         * @param expression the expression to be compiled
         * @throws CannotCompileException if for some reason compilation is not possible
         */

        [MethodImpl(MethodImplOptions.NoInlining)]
		
        public override void compileToIterator(CompilerService compiler,
                                               Expression expression) {

            SuppliedParameterReference exp = (SuppliedParameterReference) expression;

            // A slot number of -1 gives no local variable to read. Compilation is refused, and the
            // caller must handle CannotCompileException.
            if (exp.getSlotNumber() == -1) {
                throw new CannotCompileException(exp);
            }

            Generator gen = (Generator)compiler.getCurrentGenerator();
            
            ExpressionCompiler.visitLineNumber(compiler, gen, expression);

            visitAnnotation(compiler, "SuppliedParameterReference-Itr");

            compiler.generateGetContext();
            // The slot number is pushed after the context because evaluateLocalVariable is an
            // instance method on XPathContext taking an int.
            gen.push(exp.getSlotNumber());
            gen.invokeInstanceMethod(ClassLiteral<net.sf.saxon.expr.XPathContext>.Value, "evaluateLocalVariable",
                                     new jlClass[] {java.lang.Integer.TYPE});
            // evaluateLocalVariable yields a Sequence. iterate converts it to the SequenceIterator
            // this method must leave on the stack.
            gen.invokeInstanceMethod(ClassLiteral<Sequence>.Value, "iterate", new jlClass[0]);

        }
    }
}
