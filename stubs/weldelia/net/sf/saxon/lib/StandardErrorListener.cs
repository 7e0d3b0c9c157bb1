// Stand-in: the engine (net.sf.saxon.lib.StandardErrorListener), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.lib
{
	public partial class StandardErrorListener : java.lang.Object, UnfailingErrorListener
	{
		public virtual int getRecoveryPolicy()
		{
			return recoveryPolicy;
		}

		private int recoveryPolicy;

		public virtual void setRecoveryPolicy(int arg0)
		{
			this.recoveryPolicy = arg0;
		}

		public virtual void setLogger(object arg0)
		{
		}

		public virtual void warning(javax.xml.transform.TransformerException exception)
		{
		}
	}
}
