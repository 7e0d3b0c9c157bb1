/*
 * Emits bytecode that evaluates a document-sorting expression as an iterator. The base
 * expression's compiled iterator and the expression's static comparer are passed to a new
 * DocumentOrderIterator. That iterator is left on the operand stack as the result.
 */
using System;
using com.weldelia.ee.bytecode;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.expr.sort;
using net.sf.saxon.om;
using Expression = net.sf.saxon.expr.Expression;
using AsmType = org.objectweb.asm.Type;

namespace com.weldelia.ee.bytecode
{

	public class DocumentSorterCompiler : ToIteratorCompiler
	{

		/// <summary>
		/// compile the document-sorting expression
		/// </summary>
		/// <param name="compiler">cs the compilation context</param>
		/// <param name="expression">e the expression to be compiled</param>
		/// <exception cref="com.weldelia.ee.bytecode.util.CannotCompileException"/>
        public override void compileToIterator(CompilerService compiler, Expression expression)
        {
            Generator generator = compiler.getCurrentGenerator();

            ExpressionCompiler.visitAnnotation(compiler, "DocumentSorterCompiler");

            DocumentSorter c = (DocumentSorter)expression;
            ItemOrderComparer comparer = c.getComparer();
            Expression baseExpression = c.getBaseExpression();

            // The new/dup pair leaves two references: the constructor call consumes one, and the
            // other remains as the finished iterator. Arguments must then be pushed in constructor
            // order: first the SequenceIterator, then the ItemOrderComparer.
            generator.newInstance(AsmType.getType(typeof(DocumentOrderIterator)));
            generator.dup();
            compiler.compileToIterator(baseExpression);

            ExpressionCompiler.allocateStatic(compiler, comparer);

            generator.invokeConstructor(typeof(DocumentOrderIterator), new[] { typeof(SequenceIterator), typeof (ItemOrderComparer) });
        }
	}

}
