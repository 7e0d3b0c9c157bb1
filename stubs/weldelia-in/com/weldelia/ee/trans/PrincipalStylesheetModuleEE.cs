// Stand-in: the missing com.weldelia core (com.weldelia.ee.trans.PrincipalStylesheetModuleEE), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.trans
{
	public partial class PrincipalStylesheetModuleEE : net.sf.saxon.style.PrincipalStylesheetModule
	{
		public PrincipalStylesheetModuleEE(net.sf.saxon.style.XSLPackage node)
		{
		}
	}
}
