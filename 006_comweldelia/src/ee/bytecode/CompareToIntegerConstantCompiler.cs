/*
 * Emits bytecode that leaves a boolean on the operand stack, saying whether a numeric expression
 * compares to a long constant under a given operator. It chooses a path from the operand's static
 * item type: a primitive int compare, a primitive long compare, or a general path that works on
 * the boxed NumericValue item. On every path a successful comparison jumps to returnTrue.
 * Otherwise control falls into the returnFalse block. translateOperator converts the token into
 * the generator's comparison code.
 */
using Generator = com.weldelia.ee.bytecode.util.Generator;
using CannotCompileException = com.weldelia.ee.bytecode.util.CannotCompileException;
using CompilerService = com.weldelia.ee.bytecode.util.CompilerService;
using GeneratedMethodInfo = com.weldelia.ee.bytecode.util.GeneratedMethodInfo;
using LabelInfo = com.weldelia.ee.bytecode.util.LabelInfo;
using OnEmpty = com.weldelia.ee.bytecode.util.OnEmpty;
using CompareToIntegerConstant = net.sf.saxon.expr.CompareToIntegerConstant;
using Expression = net.sf.saxon.expr.Expression;
using Token = net.sf.saxon.expr.parser.Token;
using Cardinality = net.sf.saxon.value.Cardinality;
using NumericValue = net.sf.saxon.value.NumericValue;
using BuiltInAtomicType = net.sf.saxon.type.BuiltInAtomicType;
using ItemType = net.sf.saxon.type.ItemType;
using Type = org.objectweb.asm.Type;
using StringBuilder = java.lang.StringBuilder;
using Class = java.lang.Class;
using Double = java.lang.Double;
using Integer = java.lang.Integer;
using Long = java.lang.Long;
using Math = java.lang.Math;
using UnsupportedOperationException = java.lang.UnsupportedOperationException;

namespace com.weldelia.ee.bytecode
{
	
	/// <summary>The CompareToIntegerConstantCompiler implements a comparison between an arbitrary expression compared
	/// to an integer constant.
	/// </summary>
	public class CompareToIntegerConstantCompiler : ToBooleanCompiler
	{
		
		/// <exception cref="com.weldelia.ee.bytecode.util.CannotCompileException"/>
		public override void compileToBoolean(CompilerService compiler, Expression expression)
		{
			CompareToIntegerConstant test = (CompareToIntegerConstant)expression;
			Expression exp = test.getBaseExpression();
			int operation = test.getComparisonOperator();
			long constant = test.getComparand();
			Cardinality.allowsZero(expression.getCardinality());
			Generator g = compiler.getCurrentGenerator();
			GeneratedMethodInfo meth = compiler.getCurrentMethod();
			visitAnnotation(compiler, "CompareToIntegerCompiler");
			visitLineNumber(compiler, g, expression);
			// Each of the three paths branches to these labels, and the labels are placed once at
			// the end so the paths rejoin with one boolean on the stack.
			LabelInfo returnTrue = meth.newLabel("returnTrue");
			LabelInfo returnFalse = meth.newLabel("returnFalse");
			LabelInfo endCmpToInt = meth.newLabel("endCmpToInt");
			net.sf.saxon.type.TypeHierarchy th = compiler.getConfiguration().getTypeHierarchy();
			ItemType itemType = exp.getItemType();
			bool isDouble = th.isSubType(itemType, BuiltInAtomicType.DOUBLE);
			bool isFloat = th.isSubType(itemType, BuiltInAtomicType.FLOAT);
			bool isInteger = th.isSubType(itemType, BuiltInAtomicType.INTEGER);
			// Integer is a subtype of decimal, so integers are excluded here to keep decimal
			// meaning non-integer decimal only.
			bool isDecimal = !isInteger && th.isSubType(itemType, BuiltInAtomicType.DECIMAL);
			// True when the type is proven to be none of the four, so the general path must guard
			// against NaN.
			bool isOtherNumeric = !isDouble && !isFloat && !isInteger && !isDecimal;
			// The bound on the constant means the int cast at the push cannot truncate; for
			// example, a constant of 3000000000 fails this test and takes the long path.
			if (isInteger && compiler.isInRangeForInt(exp) && Math.abs(constant) < int.MaxValue)
			{
				// If the operand is empty, the stack is unwound and control jumps to returnFalse,
				// so any comparison with an empty sequence is false.
				compiler.compileToPrimitive(exp, Integer.TYPE, new OnEmpty.UnwindAndJump(returnFalse));
				g.push((int)constant);
				// Pops both ints and jumps when the relation holds; otherwise execution runs on
				// into the returnFalse block.
				g.ifCmp(Type.INT_TYPE, translateOperator(operation), returnTrue.label());
			}
			else if (isInteger && compiler.isInRangeForLong(exp))
			{
				compiler.compileToPrimitive(exp, Long.TYPE, new OnEmpty.UnwindAndJump(returnFalse));
				g.push(constant);
				g.ifCmp(Type.LONG_TYPE, translateOperator(operation), returnTrue.label());
			}
			else
			{
				// The item is cast to NumericValue and kept in a local because several branches
				// reload it for more than one call.
				compiler.compileToItem(exp);
				g.checkClass(typeof(NumericValue));
				int item = meth.allocateLocal(typeof(NumericValue));
				g.storeLocal(item);
				if (isOtherNumeric || isDouble || isFloat)
				{
					g.loadLocal(item);
					g.invokeInstanceMethod(typeof(NumericValue), "isNaN", new Class[0]);
					// NaN fails every comparison except not-equal, which is true.
					g.ifTrue(operation == Token.FNE ? returnTrue : returnFalse);
				}
				if (isDouble || isFloat)
				{
					// The constant is widened to double so both sides compare as doubles.
					double val = constant;
					g.loadLocal(item);
					g.invokeInstanceMethod(typeof(NumericValue), "getDoubleValue", new Class[0]);
					g.push(val);
					g.ifCmp(Type.getType(Double.TYPE), translateOperator(operation), returnTrue.label());
				}
				else
				{
					if (isInteger)
					{
						// For zero, signum gives -1, 0 or 1, and testing that against zero with
						// the translated operator gives the answer directly.
						if (constant == 0)
						{
							g.loadLocal(item);
							g.invokeInstanceMethod(typeof(NumericValue), "signum", new Class[0]);
							g.ifZCmp(translateOperator(operation), returnTrue.label());
						}
						else
						{
							g.loadLocal(item);
							g.push(constant);
							g.invokeInstanceMethod(typeof(NumericValue), "compareTo", new Class[] { Long.TYPE });
							// compareTo returns a sign to test against zero; for example, value 5
							// with constant 7 and operator lt gives a negative result, so the
							// branch is taken.
							g.ifZCmp(translateOperator(operation), returnTrue.label());
						}
					}
					else
					{
						if (th.isSubType(itemType, BuiltInAtomicType.DECIMAL))
						{
							g.loadLocal(item);
							g.invokeInstanceMethod(typeof(NumericValue), "getDecimalValue", new Class[0]);
							// The stack holds the decimal value and then a new BigDecimal of the
							// constant, so the call is value.compareTo(constant).
							g.newInstance(typeof(java.math.BigDecimal));
							g.dup();
							g.push(constant);
							g.invokeConstructor(typeof(java.math.BigDecimal), new Class[] { Long.TYPE });
							g.invokeInstanceMethod(typeof(java.math.BigDecimal), "compareTo", new Class[] { typeof(
								java.math.BigDecimal) });
							g.ifZCmp(translateOperator(operation), returnTrue.label());
						}
						else
						{
							g.loadLocal(item);
							g.push(constant);
							g.invokeInstanceMethod(typeof(NumericValue), "compareTo", new Class[] { Long.TYPE }
								);
							g.ifZCmp(translateOperator(operation), returnTrue.label());
						}
					}
				}
				// Released only after every reload of the item.
				meth.releaseLocal(item);
			}
			meth.placeLabel(returnFalse);
			g.push(false);
			g.goTo(endCmpToInt);
			meth.placeLabel(returnTrue);
			g.push(true);
			// fall through
			meth.placeLabel(endCmpToInt);
		}
		
		/// <summary>
		/// Maps comparison tokens to the generator's condition codes; any other token throws
		/// UnsupportedOperationException.
		/// </summary>
		private int translateOperator(int a)
		{
			switch (a)
			{
				case Token.FEQ:
				{
					return Generator.EQ;
				}

				case Token.FGT:
				{
					return Generator.GT;
				}

				case Token.FGE:
				{
					return Generator.GE;
				}

				case Token.FLT:
				{
					return Generator.LT;
				}

				case Token.FLE:
				{
					return Generator.LE;
				}

				case Token.FNE:
				{
					return Generator.NE;
				}

				default:
				{
					string message = new StringBuilder().append("Unknown operator ").append(a).toString
						();
					throw new UnsupportedOperationException(message);
				}
			}
		}
	}
}
