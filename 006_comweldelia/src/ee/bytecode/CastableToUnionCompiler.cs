/*
 * Compiles a castable-as-union test into the current generated method. It annotates the output and
 * asks the type hierarchy how the base expression's item type relates to any-node and to
 * any-atomic. It then creates seven named labels, compiles the base expression to an iterator, and
 * allocates a SequenceIterator local.
 */
using com.weldelia.ee.bytecode.util;
using ikvm.@internal;
using net.sf.saxon;
using net.sf.saxon.expr;
using net.sf.saxon.om;
using net.sf.saxon.pattern;
using net.sf.saxon.type;
namespace com.weldelia.ee.bytecode
{
	public class CastableToUnionCompiler : ToBooleanCompiler
	{
		/// <summary>
		/// The expression must be a CastableToUnion, because the first cast throws for any other
		/// expression type.
		/// </summary>
		public override void compileToBoolean(CompilerService compiler, Expression expression)
		{
			CastableToUnion castableToUnion;
			Expression baseExpression;
			Generator generator;
			GeneratedMethodInfo currentMethod;
			Configuration configuration;
			TypeHierarchy typeHierarchy;
			ItemType itemType;
			castableToUnion = (CastableToUnion)expression;
			baseExpression = castableToUnion.getBaseExpression();
			castableToUnion.getTargetType();
			generator = compiler.getCurrentGenerator();
			currentMethod = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "CastableToUnion-boolean");
			configuration = compiler.getConfiguration();
			typeHierarchy = configuration.getTypeHierarchy();
			itemType = baseExpression.getItemType();
			typeHierarchy.relationship(itemType, AnyNodeTest.getInstance());
			typeHierarchy.relationship(itemType, BuiltInAtomicType.ANY_ATOMIC);
			currentMethod.newLabel("endCastable");
			currentMethod.newLabel("doneCastable");
			currentMethod.newLabel("zeroLab");
			currentMethod.newLabel("notNullCastable");
			currentMethod.newLabel("notInstanceCastable");
			currentMethod.newLabel("GTLab");
			currentMethod.newLabel("GTLab2");
			compiler.compileToIterator(baseExpression);
			// allocateLocal returns the slot index reserved for a SequenceIterator value in the
			// current method.
			int load = currentMethod.allocateLocal(ClassLiteral<SequenceIterator>.Value);
		}

		public CastableToUnionCompiler()
		{
		}
	}
}
