/*
 * Generates JVM bytecode that carries out an xsl:next-match instruction and pushes its output to
 * the current receiver. The single method first evaluates the actual and tunnel parameter sets
 * into locals. It then emits runtime lookups of the context item, current mode and current
 * template rule, with a dynamic error for each missing one, and asks the mode for the next
 * matching rule. The emitted code branches on that result: it either calls the mode's built-in
 * rule set or builds a new major context and applies the found template rule. Local slots are
 * allocated while emitting and released at the shared end label.
 */
using System;
using System.Runtime.CompilerServices;
using com.weldelia.ee.bytecode.util;
using IKVM.Attributes;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.om;
using net.sf.saxon.trans.rules;
using org.objectweb.asm;
using IKVM.Runtime;
using ikvm.runtime;
using ikvm.@internal;
using java.lang;
using java.util;
using exception = java.lang.Exception;
using RuntimeException = java.lang.RuntimeException;
using @string = java.lang.String;
using @int = System.Int32;
using @short = System.Int16;
using @long = System.Int64;
using @float = System.Single;
using @double = System.Double;
using @bool = System.Boolean;
using @sbyte = System.SByte;
using @byte = System.Byte;
using @char = System.Char;
namespace com.weldelia.ee.bytecode
{
    
    /// <summary>
    /// Push-mode compiler for NextMatch expressions, building on the ToPushCompiler base.
    /// </summary>
    public class NextMatchCompiler : ToPushCompiler
    {
        [LineNumberTable(19)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NextMatchCompiler()
        {
        }
        
        /// <summary>
        /// Emits the next-match sequence into the compiler's current generator and method. Every
        /// value that both branches need is saved in a local first, because the two branches leave
        /// the operand stack in different states.
        /// </summary>
        [Throws(new string[] {
            "com.weldelia.ee.bytecode.util.CannotCompileException"})]
        [LineNumberTable(new byte[] {
                159, 165, 103, 103, 107, 106, 231, 69, 110, 99, 
                100, 109, 109, 172, 109, 109, 204, 109, 102, 127, 
                3, 102, 113, 119, 232, 71, 159, 3, 109, 236, 
                74, 102, 127, 3, 127, 3, 143, 109, 102, 204, 
                236, 70, 109, 102, 127, 3, 102, 113, 119, 200, 
                230, 70, 255, 27, 72, 109, 109, 102, 113, 102, 
                108, 127, 3, 108, 100, 142, 134, 108, 102, 108, 
                159, 43, 236, 83, 136, 109, 140, 102, 159, 3, 
                134, 102, 159, 3, 127, 11, 134, 100, 142, 134, 
                127, 11, 134, 108, 127, 11, 134, 108, 127, 11, 
                230, 73, 103, 159, 11, 134, 108, 127, 3, 111, 
                102, 159, 3, 109, 102, 140, 159, 3, 159, 11, 
                140, 134, 159, 11, 136, 104, 104, 104, 104, 
                104, 106})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void compileToPush(CompilerService compiler, Expression expression)
        {
            Generator generator = compiler.getCurrentGenerator();
            GeneratedMethodInfo method = compiler.getCurrentMethod();
            ExpressionCompiler.visitAnnotation(compiler, "NextMatch-push");
            ExpressionCompiler.visitLineNumber(compiler, generator, expression);
            // The cast assumes callers route only NextMatch expressions here; any other expression
            // type fails with an invalid cast.
            NextMatch nextMatch = (NextMatch)(object)expression;
            bool hasActualParams = nextMatch.getActualParams() != null;
            // Local slot holding the actual parameters; 0 when there are none
            int actualParamsLocal = 0;
            if (hasActualParams)
            {
                actualParamsLocal = method.allocateLocal(ClassLiteral<ParameterSet>.Value);
                ApplyTemplatesCompiler.compileParameterSet(compiler, this, nextMatch.getActualParams());
                generator.storeLocal(actualParamsLocal);
            }
            // Tunnel parameters are always compiled and stored, even when the instruction declares
            // none, so both branches can load this slot unconditionally.
            int tunnelParamsLocal = method.allocateLocal(ClassLiteral<ParameterSet>.Value);
            ApplyTemplatesCompiler.compileTunnelParameterSet(compiler, this, nextMatch.getTunnelParams());
            generator.storeLocal(tunnelParamsLocal);

            LabelInfo iteratorNotNull = method.newLabel("iteratorNotNull");
            compiler.generateGetContext();
            generator.invokeInstanceMethod(ClassLiteral<XPathContext>.Value, "getCurrentIterator", new Class[0]);
            // The duplicate is consumed by the null test; on the non-null path the original
            // iterator stays on the stack for the current() call.
            generator.dup();
            generator.ifNonNull(iteratorNotNull.label());
            compiler.generateDynamicError("Cannot call xsl:next-match when there is no context item", "XTDE0565", nextMatch.getLocation(), false);
            method.placeLabel(iteratorNotNull);
            // current() is called on the iterator that was left on the stack; the resulting item
            // is kept in a local because both branches need it later.
            generator.invokeInstanceMethod(ClassLiteral<FocusIterator>.Value, "current", new Class[0]);
            int contextItemLocal = method.allocateLocal(ClassLiteral<Item>.Value);
            generator.storeLocal(contextItemLocal);

            // The mode is taken from the current component's actor and cast. One copy is stored
            // for the built-in fallback, and the other stays on the stack as the receiver of
            // getNextMatchRule.
            compiler.generateGetContext();
            generator.invokeInstanceMethod(ClassLiteral<XPathContext>.Value, "getCurrentMode", new Class[0]);
            generator.invokeInstanceMethod(ClassLiteral<Component>.Value, "getActor", new Class[0]);
            generator.checkClass(ClassLiteral<net.sf.saxon.trans.Mode>.Value);
            int modeLocal = method.allocateLocal(ClassLiteral<net.sf.saxon.trans.Mode>.Value);
            generator.dup();
            generator.storeLocal(modeLocal);
            // The stack is now mode then item, which are the receiver and first argument of
            // getNextMatchRule.
            generator.loadLocal(contextItemLocal);

            // After this null check the stack holds mode, item and current rule. The context
            // pushed next completes the three arguments.
            LabelInfo templateNotNull = method.newLabel("templateNotNull");
            compiler.generateGetContext();
            generator.invokeInstanceMethod(ClassLiteral<XPathContext>.Value, "getCurrentTemplateRule", new Class[0]);
            generator.dup();
            generator.ifNonNull(templateNotNull.label());
            compiler.generateDynamicError("There is no current template rule", "XTDE0560", nextMatch.getLocation(), false);
            method.placeLabel(templateNotNull);
            compiler.generateGetContext();
            generator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.trans.Mode>.Value, "getNextMatchRule", new Class[] {
                    ClassLiteral<Item>.Value,
                    ClassLiteral<Rule>.Value,
                    ClassLiteral<XPathContext>.Value
            });

            // The result of getNextMatchRule is duplicated so the null test can consume one copy.
            // On the non-null path the rule remains on the stack for the store at ruleNotNull.
            LabelInfo ruleNotNull = method.newLabel("ruleNotNull");
            LabelInfo applyEnd = method.newLabel("applyEnd");
            generator.dup();
            generator.ifNonNull(ruleNotNull.label());
            // Discards the null rule, leaving an empty stack before the built-in rule set call is
            // assembled.
            generator.pop();
            generator.loadLocal(modeLocal);
            generator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.trans.Mode>.Value, "getBuiltInRuleSet", new Class[0]);
            generator.loadLocal(contextItemLocal);
            // When the instruction has no with-param children, null is passed in place of the
            // actual parameter set.
            if (hasActualParams) {
                generator.loadLocal(actualParamsLocal);
            } else {
                generator.pushNull();
            }
            generator.loadLocal(tunnelParamsLocal);
            compiler.generateGetContext();
            // Supplies the instruction's location as the final Location argument of
            // BuiltInRuleSet.process.
            ExpressionCompiler.allocateStatic(compiler, nextMatch.getLocation());
            generator.invokeInstanceMethod(ClassLiteral<BuiltInRuleSet>.Value, "process", new Class[] {
                    ClassLiteral<Item>.Value,
                    ClassLiteral<ParameterSet>.Value,
                    ClassLiteral<ParameterSet>.Value,
                    ClassLiteral<XPathContext>.Value,
                    ClassLiteral<net.sf.saxon.expr.parser.Location>.Value
            });
            // Skips the template-rule path; both branches rejoin at applyEnd with nothing left on
            // the stack.
            generator.goTo(applyEnd);

            // The rule is stored in a local here because it is needed twice: once for
            // setCurrentTemplateRule and once for getAction.
            method.placeLabel(ruleNotNull);
            int ruleLocal = method.allocateLocal(ClassLiteral<Rule>.Value);
            generator.storeLocal(ruleLocal);
            compiler.generateGetContext();
            // Each dup that follows keeps the new context on the stack while one of its setters
            // consumes a copy, so a single reference survives for openStackFrame and apply.
            generator.invokeInstanceMethod(ClassLiteral<XPathContext>.Value, "newContext", new Class[0]);
            generator.dup();
            compiler.generateGetContext();
            generator.invokeInstanceMethod(ClassLiteral<XPathContext>.Value, "getCurrentMode", new Class[0]);
            generator.invokeInstanceMethod(ClassLiteral<XPathContextMajor>.Value, "setCurrentComponent", new Class[] {
                    ClassLiteral<Component>.Value
            });
            generator.dup();
            if (hasActualParams) {
                generator.loadLocal(actualParamsLocal);
            } else {
                generator.pushNull();
            }
            generator.invokeInstanceMethod(ClassLiteral<XPathContextMajor>.Value, "setLocalParameters", new Class[] {
                    ClassLiteral<ParameterSet>.Value
            });
            generator.dup();
            generator.loadLocal(tunnelParamsLocal);
            generator.invokeInstanceMethod(ClassLiteral<XPathContextMajor>.Value, "setTunnelParameters", new Class[] {
                    ClassLiteral<ParameterSet>.Value
            });
            generator.dup();
            generator.loadLocal(ruleLocal);
            generator.invokeInstanceMethod(ClassLiteral<XPathContextMajor>.Value, "setCurrentTemplateRule", new Class[] {
                    ClassLiteral<Rule>.Value
            });
            generator.dup();
            // Records the NextMatch expression itself as the origin of the new context.
            ExpressionCompiler.allocateStatic(compiler, expression);
            generator.invokeInstanceMethod(ClassLiteral<XPathContextMajor>.Value, "setOrigin", new Class[] {
                    ClassLiteral<ContextOriginator>.Value
            });
            // getAction is cast to TemplateRule and initialized before use, with one copy kept on
            // the stack for the stack-frame map.
            generator.dup();
            generator.loadLocal(ruleLocal);
            generator.invokeInstanceMethod(ClassLiteral<Rule>.Value, "getAction", new Class[0]);
            generator.checkClass(ClassLiteral<TemplateRule>.Value);
            generator.dup();
            generator.invokeInstanceMethod(ClassLiteral<TemplateRule>.Value, "initialize", new Class[0]);
            int templateLocal = method.allocateLocal(ClassLiteral<TemplateRule>.Value);
            // The template is saved so it can be reloaded as the receiver of apply after
            // openStackFrame has consumed the frame map.
            generator.dup();
            generator.storeLocal(templateLocal);
            generator.invokeInstanceMethod(ClassLiteral<TemplateRule>.Value, "getStackFrameMap", new Class[0]);
            generator.invokeInstanceMethod(ClassLiteral<XPathContextMajor>.Value, "openStackFrame", new Class[] {
                    ClassLiteral<SlotManager>.Value
            });
            // The stack holds the new context, so loading the template and swapping gives the
            // template-then-context order that apply expects.
            generator.loadLocal(templateLocal);
            generator.swap();
            generator.invokeInstanceMethod(ClassLiteral<TemplateRule>.Value, "apply", new Class[] {
                    ClassLiteral<XPathContextMajor>.Value
            });
            // These releases run at compile time, after both branches have been emitted. Every
            // slot allocated above is freed once, and actualParamsLocal is freed only when it was
            // actually allocated.
            method.placeLabel(applyEnd);
            if (hasActualParams)
            {
                method.releaseLocal(actualParamsLocal);
            }
            method.releaseLocal(tunnelParamsLocal);
            method.releaseLocal(contextItemLocal);
            method.releaseLocal(modeLocal);
            method.releaseLocal(ruleLocal);
            method.releaseLocal(templateLocal);
        }
    }
}
