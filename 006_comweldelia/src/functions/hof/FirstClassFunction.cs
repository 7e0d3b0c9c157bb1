/*
 * Wraps an expression as a callable function item with a given name, arity and type. Each invoke
 * runs the expression in a fresh context whose stack frame holds one slot per supplied argument,
 * in argument order.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using net.sf.saxon.expr;
using net.sf.saxon.expr.parser;
using net.sf.saxon.om;
using net.sf.saxon.trans;
using net.sf.saxon.type;
using net.sf.saxon.value;

using ExpressionVisitor = net.sf.saxon.expr.parser.ExpressionVisitor;

namespace com.weldelia.functions.hof
{
	public class FirstClassFunction : AbstractFunctionItem
	{
		/// <summary>
		/// simplify and typeCheck replace this in place, so invoke always evaluates the latest
		/// form.
		/// </summary>
		private Expression target;

		private FunctionItemType functionType;

		private StructuredQName name;

		private int arity;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 177, 104, 103, 104, 103, 103 })]
		protected internal FirstClassFunction(Expression target, StructuredQName name, int arity, FunctionItemType type)
		{
			this.target = target;
			functionType = type;
			this.name = name;
			this.arity = arity;
		}

		public override int getArity()
		{
			return arity;
		}

		public override StructuredQName getFunctionName()
		{
			return name;
		}

		/// <summary>
		/// Returns the type given at construction; th is not used.
		/// </summary>
		public override FunctionItemType getFunctionItemType(TypeHierarchy th)
		{
			return functionType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 22, 114 })]
		[Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
		public override void simplify(ExpressionVisitor visitor)
		{
			target = target.simplify(visitor);
		}

		[LineNumberTable(new byte[] { 33, 115 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
		public override void typeCheck(ExpressionVisitor visitor, ExpressionVisitor.ContextItemType contextItemType)
		{
			target = target.typeCheck(visitor, contextItemType);
		}

		[Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
		[LineNumberTable(new byte[] { 45, 103, 108, 103, 104, 103, 47, 166, 103, 108 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override SequenceIterator invoke(SequenceIterator[] args, XPathContext context)
		{
			// A clean context keeps the caller's local variables out of the body, while setCaller
			// still links it back to the calling context.
			XPathContextMajor newc = context.newCleanContext();
			newc.setOrigin(target);
			newc.setCaller(context);
			// The frame is sized from args.Length, so two arguments fill slots 0 and 1; arity is
			// not checked against this count.
			newc.openStackFrame(args.Length);
			int i = 0;
			while (true) {
				if (i < args.Length) {
					// Each argument iterator is stored as a closure instead of being read here.
					newc.setLocalVariable(i, Closure.makeIteratorClosure(args[i]));
					i++;
					continue;
				}
				break;
			}
			// The returned iterator yields the body's results as the caller pulls them.
			return target.iterate(newc);
		}
	}
}
