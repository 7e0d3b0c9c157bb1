/*
 * Generates bytecode for sum with one or two arguments. It compiles the sequence to an iterator,
 * pushes the dynamic context and the call's location, and then calls the static Sum.total. When
 * total returns null, that null is replaced by the second argument's item or, for one argument, by
 * Int64Value.ZERO.
 */
using SystemFunctionCall = net.sf.saxon.expr.SystemFunctionCall;
using System.Runtime.CompilerServices;
using net.sf.saxon;
using net.sf.saxon.expr;
using net.sf.saxon.functions;
using net.sf.saxon.om;
using net.sf.saxon.value;
using com.weldelia.ee.bytecode.util;
using jlClass = java.lang.Class;
using org.objectweb.asm;
using ikvm.@internal;
using net.sf.saxon.pattern;
using net.sf.saxon.type;

namespace com.weldelia.ee.bytecode{	
	

    public class SumCompiler : ToItemCompiler {
        /**
         * Compile an Item
         *
         * @param compiler the CompilerService
         * @param expression the expression to be compiled
         * @throws CannotCompileException if for some reason compilation is not possible
         */

        [MethodImpl(MethodImplOptions.NoInlining)]
		
        public override void compileToItem(CompilerService compiler,
                                            net.sf.saxon.expr.Expression expression) {
           
            SystemFunctionCall exp = (SystemFunctionCall) expression;
            Sum target = (Sum) exp.getTargetFunction();
            Expression seqArg = exp.getArg(0);

            Generator gen = (Generator)compiler.getCurrentGenerator();
        
            GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
        
            LabelInfo endLabel = methodInfo.newLabel("endSum");
        
            compiler.compileToIterator(seqArg);

            // The context and the location follow the iterator on the stack, matching the
            // parameter order of total.
            compiler.generateGetContext();
            
            // The location is stored as a static constant and then cast to Location for the
            // verifier.
            allocateStatic(compiler, exp.getLocation());
            gen.checkClass(ClassLiteral<net.sf.saxon.expr.parser.Location>.Value);

            gen.invokeStaticMethod(ClassLiteral<Sum>.Value, "total",
                                    new jlClass[] {ClassLiteral<SequenceIterator>.Value, ClassLiteral<XPathContext>.Value, ClassLiteral<net.sf.saxon.expr.parser.Location>.Value});
            
            // The result is duplicated so that the null test consumes only the copy. A non-null
            // total jumps straight to the end, and a null one is popped so that the fallback can
            // take its place.
            gen.dup();
            gen.ifNonNull(endLabel.label());
            gen.pop();
        
            if (target.getArity() == 2) {
                compiler.compileToItem(exp.getArg(1));
            } else {
               
                // With one argument, a null total becomes the integer zero.
                gen.getStaticField(ClassLiteral<Int64Value>.Value, "ZERO", ClassLiteral<Int64Value>.Value);
            }
        
            methodInfo.placeLabel(endLabel);
        }
    }
}
