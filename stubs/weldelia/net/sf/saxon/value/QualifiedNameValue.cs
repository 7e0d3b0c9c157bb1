// Stand-in: the engine (net.sf.saxon.value.QualifiedNameValue), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public partial class QualifiedNameValue : AtomicValue
	{
		public virtual string getNamespaceURI()
		{
			return default;
		}
	}
}
