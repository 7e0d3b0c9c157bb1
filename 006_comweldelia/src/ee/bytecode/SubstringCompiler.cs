/*
 * Generates JVM bytecode for calls to substring with two or three arguments, in two forms: one
 * leaves the result of Substring.substring on the stack and can convert it to java.lang.String,
 * and the other wraps it as a StringValue item. Both forms compile the first argument to an item,
 * give a zero-length string when it is null, cast it and the numeric arguments, and then call the
 * static Substring.substring overload that matches the arity. A label placed after that call is
 * the target for the early exit, so every path ends with one value on the stack.
 */
using SystemFunctionCall = net.sf.saxon.expr.SystemFunctionCall;
using System;
using System.Runtime.CompilerServices;
using net.sf.saxon;
using net.sf.saxon.expr;
using net.sf.saxon.functions;
using net.sf.saxon.value;
using com.weldelia.ee.bytecode.util;
using jlClass = java.lang.Class;
using org.objectweb.asm;
using ikvm.@internal;
using net.sf.saxon.lib;
using net.sf.saxon.type;

namespace com.weldelia.ee.bytecode{	
    /**
     * Compiler for function substring#2 and  substring#3
     */
    public class SubstringCompiler : ToItemCompiler {

        /**
         * Compile to a StringValue
         *
         * @param expression the expression to be compiled
         * @throws CannotCompileException if compilation fails
         */

        [MethodImpl(MethodImplOptions.NoInlining)]
		
        public override void compileToPrimitive(CompilerService compiler,
                                            net.sf.saxon.expr.Expression expression,
                                            jlClass requiredClass,
                                            OnEmpty onEmpty) {
            // The casts expect a system function call whose target is Substring; any other
            // expression fails with an invalid cast before any bytecode is emitted.
            SystemFunctionCall exp = (SystemFunctionCall) expression;
            Substring target = (Substring) exp.getTargetFunction();
            // An arity of 2 selects the start-only overload, and any other value takes the
            // start-plus-length branch.
            int arity = target.getArity();
         
            Generator gen = (Generator)compiler.getCurrentGenerator();
      
            GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();

            visitAnnotation(compiler, "Substring-str");
            // Early exits jump to this label, which sits after the substring call.
            LabelInfo returnLabel = methodInfo.newLabel("substringReturn");    
            
            compiler.compileToItem(exp.getArg(0));   
            // The helper gets the first argument's expression and the return label, so it can
            // branch to the end when the compiled string turns out to be null.
            returnZeroLengthStringIfNull(exp.getArg(0), gen, methodInfo, returnLabel, 0);	  	  	
			// The cast lets the verifier accept the stack top as the StringValue parameter of the
			// static call below.
			gen.checkClass(ClassLiteral<StringValue>.Value);
            if (arity == 2) {
                compiler.compileToItem(exp.getArg(1));
                gen.checkClass(ClassLiteral<NumericValue>.Value);
                // The stack holds the string and then the start, which is the order of the
                // parameter array.
                gen.invokeStaticMethod(ClassLiteral<Substring>.Value, "substring",
                        new jlClass[] {ClassLiteral<StringValue>.Value, ClassLiteral<NumericValue>.Value});
            }
        else {
                compiler.compileToItem(exp.getArg(1));
                gen.checkClass(ClassLiteral<NumericValue>.Value);
                compiler.compileToItem(exp.getArg(2));
                gen.checkClass(ClassLiteral<NumericValue>.Value);
                // Here the stack holds the string, the start and the length, in that order, for
                // the three-parameter overload.
                gen.invokeStaticMethod(ClassLiteral<Substring>.Value, "substring",
                        new jlClass[]{ClassLiteral<StringValue>.Value, ClassLiteral<NumericValue>.Value, ClassLiteral<NumericValue>.Value});
            }
       
            // The normal path and the null-input jump both arrive here.
            methodInfo.placeLabel(returnLabel);

            // toString is applied only when the caller requires java.lang.String; for any other
            // required class the value stays as it was produced.
            if (requiredClass == ClassLiteral<java.lang.String>.Value) {
                gen.invokeInstanceMethod(ClassLiteral<java.lang.Object>.Value, "toString", new jlClass[0]);
            }
  
        }

        /**
         * Compile to an Item (that is to possibly a StringValue)
         * @param compiler the CompilerService
         * @param expression the expression to be compiled
         * @throws CannotCompileException if for some reason compilation is not possible
         */

        [MethodImpl(MethodImplOptions.NoInlining)]
		
        public override void compileToItem(CompilerService compiler,
                                            Expression expression)  {
    
          SystemFunctionCall exp = (SystemFunctionCall) expression;
          Substring target = (Substring) exp.getTargetFunction();
          int arity = target.getArity();
        
          Generator gen = (Generator)compiler.getCurrentGenerator();
          GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();

          visitAnnotation(compiler, "Substring-str");
          LabelInfo returnLabel = methodInfo.newLabel("substringReturn");
          compiler.compileToItem(exp.getArg(0));

          // If the first arg can return the empty sequence we need to filter
          // for that. If it never returns an empty sequence, we can save
          // ourselves this test.

          bool mayReturnEmpty = Cardinality.allowsZero(exp.getArg(0).getCardinality());

          // The first argument's value is duplicated so that the null test consumes only the copy.
          // On null, the copy left over is popped, the shared zero-length StringValue supplies the
          // result and control jumps to the end. For example, substring((), 2) gives "" and
          // Substring.substring is never called.
          if (mayReturnEmpty) {
              LabelInfo stringArgNonNull = methodInfo.newLabel("stringArgNonNull");
              gen.dup();
              gen.ifNonNull(stringArgNonNull.label());
              gen.pop();
              allocateStatic(compiler, StringValue.ZERO_LENGTH_STRING);
              gen.goTo(returnLabel);

              methodInfo.placeLabel(stringArgNonNull);
          }
          // When the first argument can never be empty there is no null test, and the value is
          // cast directly.
          gen.checkClass(ClassLiteral<StringValue>.Value);
          if (arity == 2) {
            compiler.compileToItem(exp.getArg(1));
            gen.checkClass(ClassLiteral<NumericValue>.Value);
            gen.invokeStaticMethod(ClassLiteral<Substring>.Value, "substring",
                        new jlClass[] {ClassLiteral<StringValue>.Value, ClassLiteral<NumericValue>.Value});
            // The CharSequence that Substring.substring returns is wrapped back into a
            // StringValue, so this method always hands an item to its caller.
            gen.invokeStaticMethod(ClassLiteral<StringValue>.Value, "makeStringValue",
                                     new jlClass[] {ClassLiteral<java.lang.CharSequence>.Value});
                  } else {
            compiler.compileToItem(exp.getArg(1));
            gen.checkClass(ClassLiteral<NumericValue>.Value);
            compiler.compileToItem(exp.getArg(2));
            gen.checkClass(ClassLiteral<NumericValue>.Value);
            gen.invokeStaticMethod(ClassLiteral<Substring>.Value, "substring",
                        new jlClass[] {ClassLiteral<StringValue>.Value, ClassLiteral<NumericValue>.Value, ClassLiteral<NumericValue>.Value});
            gen.invokeStaticMethod(ClassLiteral<StringValue>.Value, "makeStringValue",
                        new jlClass[] {ClassLiteral<java.lang.CharSequence>.Value});
            
          }
          // Both the wrapped result and the zero-length string shortcut meet here.
          methodInfo.placeLabel(returnLabel);
        }
    }
}
