// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ExpressionPresenter).
namespace net.sf.saxon.trace
{
	public class ExpressionPresenter : java.lang.Object
	{
		public virtual int startElement(string name)
		{
			return 0;
		}

		public virtual int endElement()
		{
			return 0;
		}

		public virtual void emitAttribute(string name, string value)
		{
		}

		public virtual int startSubsidiaryElement(string name)
		{
			return 0;
		}

		public virtual void endSubsidiaryElement()
		{
		}
	}
}
