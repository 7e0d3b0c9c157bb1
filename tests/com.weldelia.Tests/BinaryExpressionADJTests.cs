/*
 * Checks that BinaryExpressionADJ.unify accepts another adjunct only when both wrap the same
 * operator code. The operands are replaced by AnyOperand, which unifies with anything, so the
 * operator comparison alone decides the result.
 */
using com.weldelia.ee.expr;
using net.sf.saxon.expr;
using Xunit;

namespace com.weldelia.Tests
{
	public class BinaryExpressionADJTests
	{
		private sealed class Binary : BinaryExpression
		{
			private readonly int op;

			internal Binary(int op)
			{
				this.op = op;
			}

			public override int getOperator() => op;

			public override Expression copy(RebindingMap rebindings) => new Binary(op);
		}

		/// <summary>An operand that unifies with any other operand.</summary>
		private sealed class AnyOperand : ExpressionADJ
		{
			internal AnyOperand() : base(new Binary(0))
			{
			}

			/// <summary>
			/// Returns its own expression, which is set in the constructor, so operand matching
			/// cannot make unify return null.
			/// </summary>
			public override Expression unify(ExpressionADJ source, com.weldelia.ee.optim.RewriteContext rc) => expr;
		}

		private sealed class Adjunct : BinaryExpressionADJ
		{
			internal Adjunct(int op) : base(new Binary(op))
			{
				lhsADJ = new AnyOperand();
				rhsADJ = new AnyOperand();
			}
		}

		[Fact]
		public void UnifyMatchesTheSameOperatorOnlyAndNotAnother()
		{
			Assert.NotNull(new Adjunct(1).unify(new Adjunct(1), null));
			Assert.Null(new Adjunct(1).unify(new Adjunct(2), null));
		}
	}
}
