// Stand-in: the engine (net.sf.saxon.event.CheckSumFilter), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.@event
{
	public partial class CheckSumFilter : ProxyReceiver
	{
		public CheckSumFilter(Receiver nextReceiver) : base(nextReceiver)
		{
		}

		public virtual void setCheckExistingChecksum(bool arg0)
		{
		}

		public virtual bool isChecksumCorrect()
		{
			return default;
		}

		public virtual bool isChecksumFound()
		{
			return default;
		}

		public virtual int getChecksum()
		{
			return default;
		}
	}
}
