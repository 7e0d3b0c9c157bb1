// Stand-in: missing com.weldelia core (plain, written from its callers) (ICUNumbererPE).
namespace com.weldelia.config.pe
{
	public class ICUNumbererPE : net.sf.saxon.expr.number.Numberer
	{
		protected internal virtual void config(java.util.Locale locale, string privateUseExtension, net.sf.saxon.Configuration config)
		{
		}

		public virtual string postProcess(string s)
		{
			return s;
		}
	}
}
