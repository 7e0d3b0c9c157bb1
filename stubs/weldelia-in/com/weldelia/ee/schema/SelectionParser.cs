// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.SelectionParser), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class SelectionParser : java.lang.Object
	{
		public virtual global::net.sf.saxon.pattern.Pattern parseSelector(string arg0, global::net.sf.saxon.sxpath.IndependentContext independentContext, bool isField)
		{
			return default;
		}
	}
}
