/*
 * Base for objects that emit a loop body through the CompilerService. By default the loop expects
 * items of class Item and reports that it is not a small amount of code; subclasses may override
 * both.
 */
using net.sf.saxon.om;
using System;
namespace com.weldelia.ee.bytecode.util
{
	public abstract class LoopBodyGenerator : java.lang.Object
	{
		[IKVM.Attributes.Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		public abstract void generateLoopBody(CompilerService cs);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(10)]
		public LoopBodyGenerator()
		{
		}

		[IKVM.Attributes.LineNumberTable(34)]
		public virtual global::java.lang.Class getExpectedItemClass()
		{
			return ikvm.@internal.ClassLiteral<Item>.Value;
		}

		public virtual bool isSmallAmountOfCode()
		{
			return false;
		}
	}
}
