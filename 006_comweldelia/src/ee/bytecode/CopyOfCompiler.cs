/*
 * Compiles a copy-of instruction into code that pushes to a receiver. compileToPush reserves an
 * Item local. If the select cardinality allows several items, it compiles the select to an
 * iterator; otherwise it compiles it to a single item. generateSingleItemCode chooses a copier by
 * testing the select expression's static item type against node kinds, then atomic and function
 * types, in a fixed order. Documents and elements are handled locally, and every other matched
 * kind goes to CopyCompiler.
 */
using com.weldelia.ee.bytecode.util;
using ikvm.@internal;
using net.sf.saxon;
using net.sf.saxon.@event;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.om;
using net.sf.saxon.pattern;
using net.sf.saxon.type;
using net.sf.saxon.value;
namespace com.weldelia.ee.bytecode
{
	public class CopyOfCompiler : ToPushCompiler
	{
		private void compileCopyElement(CompilerService compiler, CopyOf copyOf, int slot)
		{
			Generator currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "CopyOf - Element");
			// Starts from 0x4 and ORs in 0x2 when namespaces are copied, which gives 6 with
			// copy-namespaces and 4 without.
			int num = 0x4;
			if (copyOf.isCopyNamespaces())
			{
				num |= 0x2;
			}
			currentMethod.allocateLocal(ClassLiteral<SequenceReceiver>.Value);
			// A validating copy pushes the dynamic context instead of the receiver and returns at
			// once.
			if (copyOf.isValidating())
			{
				compiler.generateGetContext();
				return;
			}
			compiler.generateGetReceiver();
		}

		private void compileCopyDocument(CompilerService compiler, CopyOf copyOf, int slot)
		{
			Generator currentGenerator = compiler.getCurrentGenerator();
			compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "CopyOf - Document");
			// Uses the same option bits as the element case: 6 with copy-namespaces and 4 without.
			int num = 0x4;
			if (copyOf.isCopyNamespaces())
			{
				num |= 0x2;
			}
			compiler.generateGetContext();
		}

		private void generateSingleItemCode(CompilerService compiler, CopyOf copyOf, int slot)
		{
			Configuration configuration = compiler.getConfiguration();
			TypeHierarchy typeHierarchy = configuration.getTypeHierarchy();
			Generator currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			Expression selectExpression = copyOf.getSelectExpression();
			ItemType itemType = selectExpression.getItemType();
			// Each test returns on its first match, so a type that fits several branches takes the
			// earliest one. For example, a select typed element() fails the document test and goes
			// to compileCopyElement.
			if (typeHierarchy.isSubType(itemType, NodeKindTest.DOCUMENT))
			{
				this.compileCopyDocument(compiler, copyOf, slot);
				return;
			}
			if (typeHierarchy.isSubType(itemType, NodeKindTest.ELEMENT))
			{
				this.compileCopyElement(compiler, copyOf, slot);
				return;
			}
			if (typeHierarchy.isSubType(itemType, NodeKindTest.ATTRIBUTE))
			{
				// The final argument is true only when the validation action equals 3.
				CopyCompiler.compileCopyAttribute(compiler, copyOf, slot, copyOf.getValidationAction() == 3);
				return;
			}
			if (typeHierarchy.isSubType(itemType, NodeKindTest.TEXT))
			{
				CopyCompiler.compileCopyText(compiler, copyOf, slot);
				return;
			}
			if (typeHierarchy.isSubType(itemType, NodeKindTest.COMMENT))
			{
				CopyCompiler.compileCopyComment(compiler, copyOf, slot);
				return;
			}
			if (typeHierarchy.isSubType(itemType, NodeKindTest.PROCESSING_INSTRUCTION))
			{
				CopyCompiler.compileCopyProcessingInstruction(compiler, copyOf, slot);
				return;
			}
			if (typeHierarchy.isSubType(itemType, NodeKindTest.NAMESPACE))
			{
				CopyCompiler.compileCopyNamespace(compiler, copyOf, slot);
				return;
			}
			// Atomic values and function items share the same non-node copier.
			if (typeHierarchy.isSubType(itemType, BuiltInAtomicType.ANY_ATOMIC))
			{
				CopyCompiler.compileCopyNonNode(compiler, copyOf, slot);
				return;
			}
			if (typeHierarchy.isSubType(itemType, AnyFunctionType.getInstance()))
			{
				CopyCompiler.compileCopyNonNode(compiler, copyOf, slot);
				return;
			}
			// Types that match none of the tests, such as a general node() or item() type, fall
			// through to this point.
			currentMethod.newLabel("copyEnd");
			currentMethod.newLabel("copyNode");
		}

		public override void compileToPush(CompilerService compiler, Expression expression)
		{
			Configuration configuration = compiler.getConfiguration();
			configuration.getTypeHierarchy();
			Generator currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "CopyOf - Push");
			ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);
			CopyOf copyOf = (CopyOf)expression;
			Expression selectExpression = copyOf.getSelectExpression();
			selectExpression.getItemType();
			currentMethod.allocateLocal(ClassLiteral<Item>.Value);
			// Cardinality chooses the mode. A zero-or-more or one-or-more select is compiled to an
			// iterator, while exactly-one or zero-or-one is compiled to a single item.
			if (Cardinality.allowsMany(selectExpression.getCardinality()))
			{
				compiler.compileToIterator(selectExpression);
				// The iterator path reserves its own SequenceIterator local and returns before the
				// single-item compile.
				currentMethod.allocateLocal(ClassLiteral<SequenceIterator>.Value);
				return;
			}
			compiler.compileToItem(copyOf.getSelectExpression());
		}
	}
}
