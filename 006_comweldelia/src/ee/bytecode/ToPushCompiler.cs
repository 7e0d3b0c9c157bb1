/*
 * Generates bytecode that evaluates an expression in push mode into a temporary SequenceOutputter,
 * then returns what was collected as either an iterator or a single item. Both methods follow the
 * same order. They allocate the outputter from the context and host language, register it with
 * pushNewReceiverInfo, and let compileToPush emit code that writes to it. They then fetch it back
 * as the current receiver, extract the result and reset it. Finally they call popReceiverInfo, so
 * every pushNewReceiverInfo has a matching pop.
 */
using System.Runtime.CompilerServices;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.@event;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.trace;
using net.sf.saxon.lib;
using net.sf.saxon.om;
using ikvm.@internal;

using java.io;
using java.util;

namespace com.weldelia.ee.bytecode {
public class ToPushCompiler : ToIteratorCompiler
{
		
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ToPushCompiler()
        : base() 
    {
    }    

    /**
     * Compile an expression to push-mode by calling the push() method
     */
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void compileToIterator(CompilerService compiler, Expression expression) {  
            Generator gen = (Generator)compiler.getCurrentGenerator();
            compiler.generateGetContext();
            gen.push(compiler.getHostLanguage());
            // allocateSequenceOutputter(XPathContext, int) consumes the context and host-language
            // value just pushed, and leaves the new outputter on the stack for pushNewReceiverInfo
            // to take up.
            gen.invokeStaticMethod(ClassLiteral<net.sf.saxon.@event.SequenceOutputter>.Value, "allocateSequenceOutputter",
                    new java.lang.Class[]{ClassLiteral<net.sf.saxon.expr.XPathContext>.Value, java.lang.Integer.TYPE});
            compiler.pushNewReceiverInfo(gen);
            
            compileToPush(compiler, expression);
            
            compiler.generateGetReceiver();
            gen.checkClass(ClassLiteral<net.sf.saxon.@event.SequenceOutputter>.Value);
            // The stack runs as follows. dup gives [outputter, outputter]. iterate replaces the
            // top one, giving [outputter, iterator]. swap gives [iterator, outputter], so reset
            // consumes the outputter and the iterator is left as the result.
            gen.dup();
            gen.invokeInstanceMethod(ClassLiteral<net.sf.saxon.@event.SequenceOutputter>.Value, "iterate",
                    new java.lang.Class[0]);
            gen.swap();
            gen.invokeInstanceMethod(ClassLiteral<net.sf.saxon.@event.SequenceOutputter>.Value, "reset",
                    new java.lang.Class[0]);
            compiler.popReceiverInfo();       
        }

    /**
     * Compile an expression to push-mode by calling the push() method
     */
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void compileToItem(CompilerService compiler, Expression expression) {
            Generator gen = (Generator)compiler.getCurrentGenerator();
            compiler.generateGetContext();
            gen.push(compiler.getHostLanguage());
            gen.invokeStaticMethod(ClassLiteral<net.sf.saxon.@event.SequenceOutputter>.Value, "allocateSequenceOutputter",
                    new java.lang.Class[]{ClassLiteral<net.sf.saxon.expr.XPathContext>.Value, java.lang.Integer.TYPE});
            compiler.pushNewReceiverInfo(gen);
            
            compileToPush(compiler, expression);
            
            compiler.generateGetReceiver();            
            gen.checkClass(ClassLiteral<net.sf.saxon.@event.SequenceOutputter>.Value);
            gen.dup();
            // This uses the same dup/swap pattern as compileToIterator, but popLastItem yields the
            // last item written instead of an iterator.
            gen.invokeInstanceMethod(ClassLiteral<net.sf.saxon.@event.SequenceOutputter>.Value, "popLastItem",
                    new java.lang.Class[0]);
            gen.swap();
            gen.invokeInstanceMethod(ClassLiteral<net.sf.saxon.@event.SequenceOutputter>.Value, "reset",
                    new java.lang.Class[0]);
            compiler.popReceiverInfo();    
        }
}
}
