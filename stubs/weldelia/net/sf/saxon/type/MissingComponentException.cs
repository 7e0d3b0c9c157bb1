// Stand-in: the engine (net.sf.saxon.type.MissingComponentException), plain: carries its message.
namespace net.sf.saxon.type
{
	public partial class MissingComponentException : java.lang.RuntimeException
	{
		public MissingComponentException(string message) : base(message)
		{
		}
	}
}
