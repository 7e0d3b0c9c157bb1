/*
 * Compiles a castable-as-list test on the compiler's current method. It unwraps the base
 * expression and target type, writes a trace annotation, creates two named labels, and compiles
 * the base expression to a single item on the stack.
 */
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.value;
using org.objectweb.asm;
namespace com.weldelia.ee.bytecode
{
	public class CastableToListCompiler : ToBooleanCompiler
	{
		public override void compileToBoolean(CompilerService compiler, Expression expression)
		{
			CastableToList castableToList;
			Expression baseExpression;
			SequenceType targetType;
			Generator generator;
			GeneratedMethodInfo currentMethod;
			LabelInfo label;
			LabelInfo label2;
			castableToList = (CastableToList)expression;
			baseExpression = castableToList.getBaseExpression();
			targetType = castableToList.getTargetType();
			generator = compiler.getCurrentGenerator();
			currentMethod = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "CastableToList-boolean");
			label = currentMethod.newLabel("NotNull-CastableList");
			label2 = currentMethod.newLabel("end-CastableList");
			compiler.getConfiguration().getConversionRules();
			compiler.compileToItem(baseExpression);
		}

		/// <summary>
		/// The class visitor arrives typed as object and is cast to an ASM ClassVisitor, so any
		/// other argument throws an InvalidCastException.
		/// </summary>
		public override void generateMethod(CompilerService compiler, Expression expression, object cv)
		{
			ClassVisitor cv2 = (ClassVisitor)cv;
		}
	}
}
