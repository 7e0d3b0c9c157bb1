/*
 * Checks how CompilerService.getCompiler maps an expression class to a compiler. Several classes
 * get dedicated compilers, Floor and Abs share RoundingCompiler, another expression class falls
 * back to the interpreted compiler, and a type that is not an expression gives null.
 */
using com.weldelia.ee.bytecode;
using com.weldelia.ee.bytecode.util;
using Xunit;

namespace com.weldelia.Tests
{
	public class CompilerServiceTests
	{
		[Fact]
		public void GetCompilerGivesTheProjectsCompilerForEachExpressionClass()
		{
			Assert.IsType<ValueComparisonCompiler>(CompilerService.getCompiler(typeof(net.sf.saxon.expr.ValueComparison)));
			Assert.IsType<RoundingCompiler>(CompilerService.getCompiler(typeof(net.sf.saxon.expr.Floor)));
			Assert.IsType<RoundingCompiler>(CompilerService.getCompiler(typeof(net.sf.saxon.expr.Abs)));
			Assert.IsType<ApplyTemplatesCompiler>(CompilerService.getCompiler(typeof(net.sf.saxon.expr.instruct.ApplyTemplates)));
			Assert.IsType<SimpleStepExpressionCompiler>(CompilerService.getCompiler(typeof(net.sf.saxon.expr.SimpleStepExpression)));
		}

		[Fact]
		public void AnExpressionClassWithNoCompilerOfItsOwnGetsTheInterpretedCompiler()
		{
			Assert.IsType<InterpretedExpressionCompiler>(CompilerService.getCompiler(typeof(net.sf.saxon.expr.CardinalityChecker)));
			Assert.Null(CompilerService.getCompiler(typeof(string)));
		}
	}
}
