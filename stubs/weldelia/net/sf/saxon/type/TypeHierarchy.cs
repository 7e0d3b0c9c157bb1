// Stand-in: the engine (net.sf.saxon.type.TypeHierarchy), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.type
{
	public partial class TypeHierarchy : java.lang.Object
	{
		protected internal net.sf.saxon.Configuration config;

		public TypeHierarchy(net.sf.saxon.Configuration config)
		{
			this.config = config;
		}
	}
}
