/*
 * Extends Saxon's SimpleMode so that preparing for streaming does nothing unless the mode is
 * declared streamable, in which case it computes streamability and then inverts the streamable
 * templates.
 */
namespace com.weldelia.trans
{
	public class ModePE : net.sf.saxon.trans.SimpleMode
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 156, 105 })]
		public ModePE(net.sf.saxon.om.StructuredQName modeName)
		  : base(modeName)
		{
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 166, 104, 102, 136 })]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "net.sf.saxon.trans.XPathException" })]
		public override void prepareStreamability()
		{
			// For a mode not declared streamable, neither step runs and the method returns without
			// doing anything.
			if (isDeclaredStreamable())
			{
				computeStreamability();
				invertStreamableTemplates();
			}
		}
	}
}
