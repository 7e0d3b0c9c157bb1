/*
 * Generates code for an identity or document-order comparison between two node operands, either as
 * a BooleanValue item (compileToItem) or as a primitive boolean (compileToBoolean). Both methods
 * follow the same plan. They evaluate each operand to an item, cast it to NodeInfo and keep it in
 * a local, handle operands that may be empty, then dispatch on the operator code to isSameNodeInfo
 * or GlobalOrderComparer.compare. Every emitted path leaves exactly one result on the stack at the
 * shared endIdCmp label, after which both locals are released.
 */
using System;
using ikvm.@internal;
using java.lang;
using net.sf.saxon.om;
using net.sf.saxon.expr;
using net.sf.saxon.expr.sort;
using net.sf.saxon.value;
using com.weldelia.ee.bytecode.util;

namespace com.weldelia.ee.bytecode
{
	/// <summary>
	/// Holds no state of its own: each call takes the current generator and method info from the
	/// CompilerService it is given.
	/// </summary>
	public class IdentityComparisonCompiler : ToItemCompiler
	{

		public IdentityComparisonCompiler() :
			base()
		{
		}

		/// <summary>
		/// The emitted code yields BooleanValue.TRUE or FALSE, or null when emulation is off and an
		/// operand that may be empty turns out to be null at run time.
		/// </summary>
		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			Generator g = compiler.getCurrentGenerator();
			GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "IdentityComparison");
			Expression left = ((IdentityComparison)expression).getLhsExpression();
			Expression right = ((IdentityComparison)expression).getRhsExpression();
			bool generateIdEmulation = ((IdentityComparison)expression).isGenerateIdEmulation();
			int op = ((IdentityComparison)expression).getOperator();
			// The left operand is evaluated first and cast to NodeInfo, then stored so it can be
			// reloaded after the right operand has been evaluated.
			compiler.compileToItem(left);
			g.checkClass(ClassLiteral<NodeInfo>.Value);
			int firstNodeLocal =  methodInfo.allocateLocal(ClassLiteral<SequenceIterator>.Value);
			g.storeLocal(firstNodeLocal);
			LabelInfo notNull0 =  methodInfo.newLabel("notNull0");
			LabelInfo notNull1 =  methodInfo.newLabel("notNull1");
			LabelInfo endIdCmp =  methodInfo.newLabel("endIdCmp");
			LabelInfo trueLab =  methodInfo.newLabel("trueLab");
			// This check is emitted only when static cardinality allows the left side to be empty
			// and emulation is off. A null left item then pushes null and jumps to the end, so the
			// right operand is never evaluated.
			if (Cardinality.allowsZero(left.getCardinality()) && !generateIdEmulation)
			{
				g.loadLocal(firstNodeLocal);
				g.ifNonNull(notNull0.label());
				g.pushNull();
				g.goTo(endIdCmp);
				methodInfo.placeLabel(notNull0);
			}
			compiler.compileToItem(right);
			g.checkClass(ClassLiteral<NodeInfo>.Value);
			int secondNodeLocal =  methodInfo.allocateLocal(ClassLiteral<SequenceIterator>.Value);
			g.storeLocal(secondNodeLocal);
			// The line-number marker is placed after both operands are compiled, so it precedes
			// the comparison itself.
			ExpressionCompiler.visitLineNumber(compiler, g, expression);
			if (Cardinality.allowsZero(right.getCardinality()) && !generateIdEmulation)
			{
				g.loadLocal(secondNodeLocal);
				g.ifNonNull(notNull1.label());
				g.pushNull();
				g.goTo(endIdCmp);
				methodInfo.placeLabel(notNull1);
			}
			// In emulation mode an empty operand still takes part in the comparison. Two nulls
			// give TRUE, exactly one null gives FALSE, and only two nodes reach the operator
			// switch. Example: left null, right a node jumps to firstIsNull, the right is
			// non-null, so FALSE is pushed.
			if (generateIdEmulation)
			{
				LabelInfo firstIsNull =  methodInfo.newLabel("firstIsNull");
				LabelInfo continueLab =  methodInfo.newLabel("continueLab");
				g.loadLocal(firstNodeLocal);
				g.ifNull(firstIsNull.label());
				g.loadLocal(secondNodeLocal);
				g.ifNonNull(continueLab.label());
				g.getStaticField(ClassLiteral<BooleanValue>.Value, "FALSE", ClassLiteral<BooleanValue>.Value);
				g.goTo(endIdCmp);
				methodInfo.placeLabel(firstIsNull);
				g.loadLocal(secondNodeLocal);
				g.ifNull(trueLab.label());
				g.getStaticField(ClassLiteral<BooleanValue>.Value, "FALSE", ClassLiteral<BooleanValue>.Value);
				g.goTo(endIdCmp);
				methodInfo.placeLabel(continueLab);
				// The switch runs while generating, so only the chosen case's instructions are
				// emitted. An unrecognised operator code aborts generation with
				// UnsupportedOperationException instead of producing code.
				switch (op)
				{
					case 20:
					{
						g.loadLocal(firstNodeLocal);
						g.loadLocal(secondNodeLocal);
						g.invokeInstanceMethod(ClassLiteral<NodeInfo>.Value, "isSameNodeInfo", new Class[1]
						{
							ClassLiteral<NodeInfo>.Value
						});
						// isSameNodeInfo returns a primitive boolean, which BooleanValue.get turns
						// into the item result.
						g.invokeStaticMethod(ClassLiteral<BooleanValue>.Value, "get", new Class[1]
						{
							java.lang.Boolean.TYPE
						});
						g.goTo(endIdCmp);
						break;
					}
					case 38:
					{
						// The comparer instance is pushed before the two nodes so that it is the
						// receiver of compare. Its int result is tested against zero with
						// condition 155: a match jumps to trueLab, otherwise FALSE is pushed.
						g.invokeStaticMethod(ClassLiteral<GlobalOrderComparer>.Value, "getInstance", new Class[0]);
						g.loadLocal(firstNodeLocal);
						g.loadLocal(secondNodeLocal);
						g.invokeInstanceMethod(ClassLiteral<GlobalOrderComparer>.Value, "compare", new Class[2]
						{
							ClassLiteral<Item>.Value,
							ClassLiteral<Item>.Value
						});
						g.ifZCmp(155, trueLab.label());
						g.getStaticField(ClassLiteral<BooleanValue>.Value, "FALSE", ClassLiteral<BooleanValue>.Value);
						g.goTo(endIdCmp);
						break;
					}
					case 39:
					{
						g.invokeStaticMethod(ClassLiteral<GlobalOrderComparer>.Value, "getInstance", new Class[0]);
						g.loadLocal(firstNodeLocal);
						g.loadLocal(secondNodeLocal);
						g.invokeInstanceMethod(ClassLiteral<GlobalOrderComparer>.Value, "compare", new Class[2]
						{
							ClassLiteral<Item>.Value,
							ClassLiteral<Item>.Value
						});
						// Same sequence as the previous case, but the int result is tested with
						// condition 157.
						g.ifZCmp(157, trueLab.label());
						g.getStaticField(ClassLiteral<BooleanValue>.Value, "FALSE", ClassLiteral<BooleanValue>.Value);
						g.goTo(endIdCmp);
						break;
					}
					default:
					{
						string msg = "Unknown node identity test";
						throw new UnsupportedOperationException(msg);
					}
				}
			}
			else
			{
				// Without emulation both operands are non-null by this point, either because
				// cardinality rules out empty or because the checks above already jumped away. The
				// same three tests are therefore emitted without null handling.
				switch (op)
				{
					case 20:
					{
						g.loadLocal(firstNodeLocal);
						g.loadLocal(secondNodeLocal);
						g.invokeInstanceMethod(ClassLiteral<NodeInfo>.Value, "isSameNodeInfo", new Class[1]
						{
							ClassLiteral<NodeInfo>.Value
						});
						g.invokeStaticMethod(ClassLiteral<BooleanValue>.Value, "get", new Class[1]
						{
							java.lang.Boolean.TYPE
						});
						g.goTo(endIdCmp);
						break;
					}
					case 38:
					{
						g.invokeStaticMethod(ClassLiteral<GlobalOrderComparer>.Value, "getInstance", new Class[0]);
						g.loadLocal(firstNodeLocal);
						g.loadLocal(secondNodeLocal);
						g.invokeInstanceMethod(ClassLiteral<GlobalOrderComparer>.Value, "compare", new Class[2]
						{
							ClassLiteral<Item>.Value,
							ClassLiteral<Item>.Value
						});
						g.ifZCmp(155, trueLab.label());
						g.getStaticField(ClassLiteral<BooleanValue>.Value, "FALSE", ClassLiteral<BooleanValue>.Value);
						g.goTo(endIdCmp);
						break;
					}
					case 39:
					{
						g.invokeStaticMethod(ClassLiteral<GlobalOrderComparer>.Value, "getInstance", new Class[0]);
						g.loadLocal(firstNodeLocal);
						g.loadLocal(secondNodeLocal);
						g.invokeInstanceMethod(ClassLiteral<GlobalOrderComparer>.Value, "compare", new Class[2]
						{
							ClassLiteral<Item>.Value,
							ClassLiteral<Item>.Value
						});
						g.ifZCmp(157, trueLab.label());
						g.getStaticField(ClassLiteral<BooleanValue>.Value, "FALSE", ClassLiteral<BooleanValue>.Value);
						g.goTo(endIdCmp);
						break;
					}
					default:
					{
						string msg = "Unknown node identity test";
						throw new UnsupportedOperationException(msg);
					}
				}
			}
			// Every case ends with a jump to endIdCmp, so this block is reached only by jumps to
			// trueLab. It supplies TRUE for the order tests and for the case where both operands
			// are null under emulation.
			methodInfo.placeLabel(trueLab);
			g.getStaticField(ClassLiteral<BooleanValue>.Value, "TRUE", ClassLiteral<BooleanValue>.Value);
			// All paths meet here with one value on the stack. The locals are released only after
			// their last load, so later code may reuse their slots.
			methodInfo.placeLabel(endIdCmp);
			methodInfo.releaseLocal(firstNodeLocal);
			methodInfo.releaseLocal(secondNodeLocal);
		}

		/// <summary>
		/// Follows the same control flow as compileToItem but leaves a primitive boolean. Empty
		/// non-emulated operands give false rather than null, isSameNodeInfo's result is used
		/// unboxed, and no line-number marker is emitted.
		/// </summary>
		public override void compileToBoolean(CompilerService compiler, Expression expression)
		{
			Generator g = compiler.getCurrentGenerator();
			GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "IdentityComparison-Boolean");
			Expression left = ((IdentityComparison)expression).getLhsExpression();
			Expression right = ((IdentityComparison)expression).getRhsExpression();
			bool generateIdEmulation = ((IdentityComparison)expression).isGenerateIdEmulation();
			int op = ((IdentityComparison)expression).getOperator();
			
			compiler.compileToItem(left);
			g.checkClass(ClassLiteral<NodeInfo>.Value);
			int lhsNodeLocal = methodInfo.allocateLocal(ClassLiteral<SequenceIterator>.Value);
			g.storeLocal(lhsNodeLocal);
			LabelInfo lhsNotNull = methodInfo.newLabel("notNull0");
			LabelInfo rhsNotNull = methodInfo.newLabel("notNull1");
			LabelInfo endIdCmp = methodInfo.newLabel("endIdCmp");
			LabelInfo trueLab = methodInfo.newLabel("trueLab");
			// A null left item pushes false and skips evaluation of the right operand, but only
			// when the left side may be empty and emulation is off.
			if (Cardinality.allowsZero(left.getCardinality()) && !generateIdEmulation)
			{
				g.loadLocal(lhsNodeLocal);
				g.ifNonNull(lhsNotNull.label());
				g.push(false);
				g.goTo(endIdCmp);
				methodInfo.placeLabel(lhsNotNull);
			}
			compiler.compileToItem(right);
			
			g.checkClass(ClassLiteral<NodeInfo>.Value);
			int rhsNodeLocal = methodInfo.allocateLocal(ClassLiteral<SequenceIterator>.Value);
			g.storeLocal(rhsNodeLocal);
			// The right operand gets the same treatment. By now the left value is already in its
			// local and nothing is pending on the stack, so jumping to endIdCmp with false is
			// consistent with the other paths.
			if (Cardinality.allowsZero(right.getCardinality()) && !generateIdEmulation)
			{
				g.loadLocal(rhsNodeLocal);
				g.ifNonNull(rhsNotNull.label());
				g.push(false);
				g.goTo(endIdCmp);
				methodInfo.placeLabel(rhsNotNull);
			}
			// Null handling mirrors the item version: both null gives true via trueLab, exactly
			// one null gives false, and two nodes go on to the operator test.
			if (generateIdEmulation)
			{
				LabelInfo firstIsNull = methodInfo.newLabel("firstIsNull");
				LabelInfo continueLab = methodInfo.newLabel("continueLab");
				g.loadLocal(lhsNodeLocal);
				g.ifNull(firstIsNull.label());
				g.loadLocal(rhsNodeLocal);
				g.ifNonNull(continueLab.label());
				g.push(false);
				g.goTo(endIdCmp);
				methodInfo.placeLabel(firstIsNull);
				g.loadLocal(rhsNodeLocal);
				g.ifNull(trueLab.label());
				g.push(false);
				g.goTo(endIdCmp);
				methodInfo.placeLabel(continueLab);
				
				switch (op)
				{
					case 20:
					{
					
						// The boolean returned by isSameNodeInfo is already the final result, so
						// no boxing call follows.
						g.loadLocal(lhsNodeLocal);
						g.loadLocal(rhsNodeLocal);
						g.invokeInstanceMethod(ClassLiteral<NodeInfo>.Value, "isSameNodeInfo", new Class[1]
						{
							ClassLiteral<NodeInfo>.Value
						});
						g.goTo(endIdCmp);
						break;
					}
					case 38:
					{
						g.invokeStaticMethod(ClassLiteral<GlobalOrderComparer>.Value, "getInstance", new Class[0]);
						g.loadLocal(lhsNodeLocal);
						g.loadLocal(rhsNodeLocal);
						g.invokeInstanceMethod(ClassLiteral<GlobalOrderComparer>.Value, "compare", new Class[2]
						{
							ClassLiteral<Item>.Value, 
							ClassLiteral<Item>.Value
						});
						// Branching on condition 155 leads to trueLab, which pushes true;
						// otherwise false is pushed here and control jumps past it.
						g.ifZCmp(155, trueLab.label());
						g.push(false);
						g.goTo(endIdCmp);
						break;
					}
					case 39:
					{
						g.invokeStaticMethod(ClassLiteral<GlobalOrderComparer>.Value, "getInstance", new Class[0]);
						g.loadLocal(lhsNodeLocal);
						g.loadLocal(rhsNodeLocal);
						g.invokeInstanceMethod(ClassLiteral<GlobalOrderComparer>.Value, "compare", new Class[2]
						{
							ClassLiteral<Item>.Value, 
							ClassLiteral<Item>.Value
						});
						g.ifZCmp(157, trueLab.label());
						g.push(false);
						g.goTo(endIdCmp);
						break;
					}
					default:
					{
						string msg = "Unknown node identity test";
						throw new UnsupportedOperationException(msg);
					}
				}
			}
			else
			{
				// Non-emulation dispatch, identical to the emulation switch because any nulls have
				// already been diverted or ruled out by cardinality.
				switch (op)
				{
					case 20:
					{
						g.loadLocal(lhsNodeLocal);
						g.loadLocal(rhsNodeLocal);
						g.invokeInstanceMethod(ClassLiteral<NodeInfo>.Value, "isSameNodeInfo", new Class[1]
						{
							ClassLiteral<NodeInfo>.Value
						});
						g.goTo(endIdCmp);
						break;
					}
					case 38:
					{
						g.invokeStaticMethod(ClassLiteral<GlobalOrderComparer>.Value, "getInstance", new Class[0]);
						g.loadLocal(lhsNodeLocal);
						g.loadLocal(rhsNodeLocal);
						g.invokeInstanceMethod(ClassLiteral<GlobalOrderComparer>.Value, "compare", new Class[2]
						{
							ClassLiteral<Item>.Value, 
							ClassLiteral<Item>.Value
						});
						g.ifZCmp(155, trueLab.label());
						g.push(false);
						g.goTo(endIdCmp);
						break;
					}
					case 39:
					{
						g.invokeStaticMethod(ClassLiteral<GlobalOrderComparer>.Value, "getInstance", new Class[0]);
						g.loadLocal(lhsNodeLocal);
						g.loadLocal(rhsNodeLocal);
						g.invokeInstanceMethod(ClassLiteral<GlobalOrderComparer>.Value, "compare", new Class[2]
						{
							ClassLiteral<Item>.Value, 
							ClassLiteral<Item>.Value
						});
						g.ifZCmp(157, trueLab.label());
						g.push(false);
						g.goTo(endIdCmp);
						break;
					}
					default:
					{
						string msg = "Unknown node identity test";
						throw new UnsupportedOperationException(msg);
					}
				}
			}

			// Only jumps to trueLab reach this point, since every switch case jumps to endIdCmp
			// first.
			methodInfo.placeLabel(trueLab);
			g.push(true);
			// Both locals are released after the shared join point, so every path has finished
			// reading them.
			methodInfo.placeLabel(endIdCmp);
			methodInfo.releaseLocal(lhsNodeLocal);
			methodInfo.releaseLocal(rhsNodeLocal);
		}
	}
}
