// Stand-in: missing com.weldelia core (plain, written from its callers); compiled into com.weldelia because it names types com.weldelia declares (bp: an error listener that a TryCatch sets on the controller while it evaluates).
namespace com.weldelia.extra
{
	internal sealed class bp : java.lang.Object, javax.xml.transform.ErrorListener
	{
		internal bp(TryCatch tryCatch)
		{
		}

		public void warning(javax.xml.transform.TransformerException exception)
		{
		}
	}
}
