/*
 * Generates bytecode for a one-argument node-name() call. The argument is compiled to an item, and
 * an empty argument jumps straight to the end, leaving null on the stack. Otherwise the item is
 * cast to NodeInfo and its prefix, URI and local part build a new QNameValue typed as xs:QName. If
 * the argument is not statically known to be an element or attribute, an empty local part also
 * yields null.
 */
namespace com.weldelia.ee.bytecode
{
	using SystemFunctionCall = net.sf.saxon.expr.SystemFunctionCall;
	using ikvm.@internal;

	using net.sf.saxon.expr;
	using net.sf.saxon.functions;
	using net.sf.saxon.pattern;
	using net.sf.saxon.type;
	using net.sf.saxon.om;
	using net.sf.saxon.value;

	using CannotCompileException = com.weldelia.ee.bytecode.util.CannotCompileException;
	using CompilerService = com.weldelia.ee.bytecode.util.CompilerService;
	using Configuration = net.sf.saxon.Configuration;
	using GeneratedMethodInfo = com.weldelia.ee.bytecode.util.GeneratedMethodInfo;
	using LabelInfo = com.weldelia.ee.bytecode.util.LabelInfo;
	using OnEmpty = com.weldelia.ee.bytecode.util.OnEmpty;
	
	


/// <summary>
/// Compile calls on the function node-name() with one argument.
/// </summary>
public class NodeNameFnCompiler : ToItemCompiler {

    /// <summary>
    /// Generate code to evaluate the expression, returning the result as
    /// an Item or empty sequence
    /// </summary>
    ///
    public override void compileToItem(CompilerService compiler, Expression expression)
    {
        Configuration config = compiler.getConfiguration();
        TypeHierarchy th = config.getTypeHierarchy();
        global::com.weldelia.ee.bytecode.util.Generator code = compiler.getCurrentGenerator();
        GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
        LabelInfo finish = methodInfo.newLabel("nodeNameReturn");
        SystemFunctionCall call = (SystemFunctionCall)expression;
        NodeName_1 function = (NodeName_1)call.getTargetFunction();
        ItemType itemType = call.getArg(0).getItemType();
        // knownKind is 1 only when the static item type is a subtype of element() or attribute(),
        // so the runtime empty-name test can be skipped; for types such as node() it is 0.
        int knownKind = !th.isSubType(itemType, NodeKindTest.ELEMENT) && !th.isSubType(
                                                                                  itemType,
                                                                                  NodeKindTest.ATTRIBUTE
                                                                              )
                            ? 0
                            : 1;
        compiler.compileToItem(call.getArg(0));
        // dup keeps a second copy of the item so that, when it is null, one null is left on the
        // stack as the empty result at finish; a non-null item continues with its copy.
        if(Cardinality.allowsZero(call.getArg(0).getCardinality()))
        {
            LabelInfo nonNull = methodInfo.newLabel("nodeNotNull");
            code.dup();
            code.ifNonNull(nonNull.label());
            code.goTo(finish);
            methodInfo.placeLabel(nonNull);
        }
        code.checkClass(ClassLiteral<NodeInfo>.Value);
        int node = code.newLocal(ClassLiteral<NodeInfo>.Value);
        code.storeLocal(node);
        int name = code.newLocal(ClassLiteral<string>.Value);
        code.loadLocal(node);
        code.invokeInstanceMethod(ClassLiteral<NodeInfo>.Value, "getLocalPart", new global::java.lang.Class[0]);
        code.storeLocal(name);
        // An empty local part marks an unnamed node, so null is pushed as the empty-sequence
        // result and QName construction is skipped.
        if(knownKind == 0)
        {
            LabelInfo known = methodInfo.newLabel("nodeIsNamed");
            code.loadLocal(name);
            code.invokeInstanceMethod(ClassLiteral<string>.Value, "isEmpty", new global::java.lang.Class[0]);
            code.ifFalse(known);
            code.pushNull();
            code.goTo(finish);
            methodInfo.placeLabel(known);
        }
        // The constructor's stack is the new object and its duplicate, then prefix, URI, local
        // part and the xs:QName type; the duplicate remains as the result.
        code.newInstance(global::org.objectweb.asm.Type.getType(ClassLiteral<QNameValue>.Value));
        code.dup();
        code.loadLocal(node);
        code.invokeInstanceMethod(ClassLiteral<NodeInfo>.Value, "getPrefix", new global::java.lang.Class[0]);
        code.loadLocal(node);
        code.invokeInstanceMethod(ClassLiteral<NodeInfo>.Value, "getURI", new global::java.lang.Class[0]);
        code.loadLocal(name);
        // Supplies the fourth constructor argument, matching the AtomicType parameter.
        ExpressionCompiler.allocateStatic(compiler, BuiltInAtomicType.QNAME);
        code.invokeConstructor(ClassLiteral<QNameValue>.Value,
                    new global::java.lang.Class[]
                    {
                        ClassLiteral<string>.Value, ClassLiteral<string>.Value,
                        ClassLiteral<string>.Value, ClassLiteral<AtomicType>.Value
                    });
        // All paths meet here with exactly one value on the stack, null or the QNameValue.
        methodInfo.placeLabel(finish);
        methodInfo.releaseLocal(node);
        methodInfo.releaseLocal(name);
    }
}
}
