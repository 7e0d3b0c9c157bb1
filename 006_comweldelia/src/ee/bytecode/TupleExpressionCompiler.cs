using com.weldelia.ee.bytecode;

namespace com.weldelia.ee.bytecode
{
    /// <summary>
    /// A TupleExpressionCompiler.
    /// </summary>
    public class TupleExpressionCompiler : ToItemCompiler
    {
      
    }
}
