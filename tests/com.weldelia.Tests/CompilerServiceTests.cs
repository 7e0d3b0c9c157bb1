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
			Assert.Null(CompilerService.getCompiler(typeof(net.sf.saxon.expr.CardinalityChecker)));
		}

		[Fact]
		public void CompilingAnExpressionWithNoCompilerThrowsCannotCompileException()
		{
			CompilerService service = new CompilerService(null);
			Assert.Throws<CannotCompileException>(() => service.compileToItem(new net.sf.saxon.expr.CardinalityChecker()));
			Assert.Throws<CannotCompileException>(() => service.compileToSequence(new net.sf.saxon.expr.SystemFunctionCall()));
		}
	}
}
