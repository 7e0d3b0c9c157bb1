/*
 * Configures the inherited NodePropertyCompiler with the method name getDisplayName; its
 * constructor is its only code.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162


namespace com.weldelia.ee.bytecode
{


	public class NameCompiler : NodePropertyCompiler
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 151, 104, 107
		})]
		public NameCompiler()
		{
			methodName = "getDisplayName";
		}
	}

}
