/*
 * Generates JVM bytecode that turns a value-of instruction into a text node. compileToItem
 * evaluates the select expression into a CharSequence local, creates a parentless Orphan node,
 * marks it as a text node, sets its string value and leaves it on the operand stack. When the
 * content can be empty, the generated code either yields null in place of a node or uses the empty
 * string, depending on the expression's no-node-if-empty flag. pushNode emits a call to the
 * receiver's characters method instead, and isNoNodeIfEmpty exposes the same flag to the base
 * class.
 */
using System;
using ikvm.@internal;
using Class = java.lang.Class;
using CharSequence = java.lang.CharSequence;
using com.weldelia.ee.bytecode.util;
using Configuration = net.sf.saxon.Configuration;
using Receiver = net.sf.saxon.@event.Receiver;
using Expression = net.sf.saxon.expr.Expression;
using XPathContext = net.sf.saxon.expr.XPathContext;
using ValueOf = net.sf.saxon.expr.instruct.ValueOf;
using Location = net.sf.saxon.expr.parser.Location;
using Item = net.sf.saxon.om.Item;
using Orphan = net.sf.saxon.tree.util.Orphan;
using BuiltInAtomicType = net.sf.saxon.type.BuiltInAtomicType;
using TypeHierarchy = net.sf.saxon.type.TypeHierarchy;
using Cardinality = net.sf.saxon.value.Cardinality;

namespace com.weldelia.ee.bytecode
{

	/// <summary>
	/// Byte code compiler for the ValueOf expression (adding text to a tree)
	/// </summary>

	public class ValueOfCompiler : SimpleNodeConstructorCompiler
	{
		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			Configuration config = compiler.getConfiguration();
			TypeHierarchy th = config.getTypeHierarchy();
			ValueOf exp = (ValueOf)expression;
			Expression content = exp.getSelect();
			Generator @gen = compiler.getCurrentGenerator();
			GeneratedMethodInfo meth = compiler.getCurrentMethod();
			visitAnnotation(compiler, "ValueOfCompiler");
			LabelInfo notEmpty = meth.newLabel("notNullValOf");
			LabelInfo doneLabel = meth.newLabel("doneValOf");
			LabelInfo finLabel = meth.newLabel("endValOf");
			int stringValue = meth.allocateLocal(ClassLiteral<CharSequence>.Value);

			// A content expression typed as a non-empty string compiles straight to a
			// CharSequence, with an empty result raising an error, so no null test is emitted.
			if(th.isSubType(content.getItemType(), BuiltInAtomicType.STRING) && !Cardinality.allowsZero(content.getCardinality())) {
                compiler.compileToPrimitive(content, ClassLiteral<CharSequence>.Value, OnEmpty.RAISE_ERROR);
                gen.storeLocal(stringValue);
            } else {
			    compiler.compileToItem(content);
			    // The item reference is duplicated so that the null test consumes one copy; on
			    // null, the surviving copy is popped before choosing the fallback.
			    if(Cardinality.allowsZero(content.getCardinality())) {
			        gen.dup();
			        gen.ifNonNull(notEmpty.label());
		            gen.pop();
                    // With no-node-if-empty set, null stays on the stack and the jump to finLabel
                    // skips node construction entirely, so the result is null rather than an empty
                    // text node.
                    if(exp.isNoNodeIfEmpty()) {
                        gen.pushNull();
                        gen.goTo(finLabel);
                    } else {
			            gen.push("");
			            gen.storeLocal(stringValue);
                        gen.goTo(doneLabel);
                    }
	    	        meth.placeLabel(notEmpty);
			    }
                visitLineNumber(compiler, gen, expression);
	    	    // Non-null items are reduced to their string value, which becomes the text
	    	    // content.
	    	    gen.invokeInstanceMethod(ClassLiteral<Item>.Value, "getStringValueCS", new Class[]{});
                gen.storeLocal(stringValue);
                meth.placeLabel(doneLabel);
            }
            // Both paths into node construction arrive with an empty operand stack and stringValue
            // filled in.
            gen.newInstance(org.objectweb.asm.Type.getType(ClassLiteral<Orphan>.Value));
            gen.dup();
		    compiler.generateGetContext();
		    gen.invokeInstanceMethod(ClassLiteral<XPathContext>.Value, "getConfiguration", new Class[]{});
		    gen.invokeConstructor(ClassLiteral<Orphan>.Value, new Class[]{ClassLiteral<Configuration>.Value});
		    // The orphan is held in a local because setNodeKind and setStringValue each consume a
		    // reference; the final load leaves one reference as the result.
		    int orphan = meth.allocateLocal(ClassLiteral<Orphan>.Value);
		    gen.storeLocal(orphan);
		    gen.loadLocal(orphan);
		    gen.push(3); // node.kind.text
		    gen.invokeInstanceMethod(ClassLiteral<Orphan>.Value, "setNodeKind", new Class[]{java.lang.Short.TYPE});
		    gen.loadLocal(orphan);
		    gen.loadLocal(stringValue);
		    gen.invokeInstanceMethod(ClassLiteral<Orphan>.Value, "setStringValue", new Class[]{ClassLiteral<CharSequence>.Value});
		    gen.loadLocal(orphan);
   	        // finLabel is reached either with the orphan or with null on the stack, so both paths
   	        // leave exactly one reference.
   	        meth.placeLabel(finLabel);
		    meth.releaseLocal(stringValue);
		    meth.releaseLocal(orphan);
  		}

        protected internal override bool isNoNodeIfEmpty(Expression expr)
        {
            return ((ValueOf)expr).isNoNodeIfEmpty();
        }

        /// <summary>
        /// Compile producing a Receiver
        /// </summary>
        protected internal override void pushNode(CompilerService compiler, Expression expression)
        {
            ValueOf exp = (ValueOf)expression;
            Generator gen = compiler.getCurrentGenerator();
            allocateStatic(compiler, exp.getLocation());
            // The options integer is pushed last because it is the final argument of
            // characters(CharSequence, Location, int).
            gen.push(exp.getOptions());
            gen.invokeInstanceMethod(ClassLiteral<Receiver>.Value, "characters", new Class[]{ClassLiteral<CharSequence>.Value,
                    ClassLiteral<Location>.Value, java.lang.Integer.TYPE});
        }

    } // end of ValueOfCompiler

} // end of package
