// Stand-in: missing com.weldelia core (plain, written from its callers) (ImmutableMap).
namespace com.weldelia.functions.map
{
	public abstract class ImmutableMap : java.lang.Object
	{
		public abstract net.sf.saxon.tree.iter.UnfailingIterator keys();
	}
}
