// Stand-in: missing com.weldelia core (plain, written from its callers) (SaxonUpdate).
namespace com.weldelia.ee.xtupdate
{
	public class SaxonUpdate : net.sf.saxon.style.StyleElement
	{
		public static void checkContainment(net.sf.saxon.style.StyleElement element)
		{
		}
	}
}
