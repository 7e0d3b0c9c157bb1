/*
 * Builds an iterator over the base expression with empty text nodes filtered out, by generating
 * construction code for an ItemMappingIterator. The iterator wraps the compiled base iterator and
 * takes the expression object itself as its item-mapping function.
 */
namespace com.weldelia.ee.bytecode {
  
  public class EmptyTextNodeRemoverCompiler : ToIteratorCompiler {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute((ushort)16)]
    public EmptyTextNodeRemoverCompiler() {
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "com.weldelia.ee.bytecode.util.CannotCompileException"
    })]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 172, 108, 103, 139, 109, 102, 103, 103, 127, 6
    })]
    public override void compileToIterator(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression) {
      global::net.sf.saxon.expr.Expression @base = ((global::net.sf.saxon.expr.EmptyTextNodeRemover)expression).getBaseExpression();
      global::com.weldelia.ee.bytecode.util.Generator generator = compiler.getCurrentGenerator();
      visitAnnotation(compiler, "EmptyTextNodeRemoverCompiler-Itr");
      // The new-then-dup pattern keeps one reference to the uninitialized object for the
      // constructor call and one as the value left on the stack.
      generator.newInstance(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.ItemMappingIterator>.Value);
      generator.dup();
      // Constructor arguments must be pushed in declaration order: the base SequenceIterator
      // first, then the mapping function.
      compiler.compileToIterator(@base);
      // The expression is stored as a static and loaded here, so the same expression instance does
      // the mapping at run time; it fills the ItemMappingFunction parameter of the constructor.
      allocateStatic(compiler, expression);
      generator.invokeConstructor(global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.ItemMappingIterator>.Value, new global::java.lang.Class[] {
              global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.om.SequenceIterator>.Value,
              global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.expr.ItemMappingFunction>.Value
          });
    }
  }

}
