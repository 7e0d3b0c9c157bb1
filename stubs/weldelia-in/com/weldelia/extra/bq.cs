// Stand-in: missing com.weldelia core (plain, written from its callers); compiled into com.weldelia because it names types com.weldelia declares (bq: an error listener that a TryCatch sets on the controller while it evaluates).
namespace com.weldelia.extra
{
	internal sealed class bq : java.lang.Object, javax.xml.transform.ErrorListener
	{
		internal bq(TryCatch tryCatch)
		{
		}

		public void warning(javax.xml.transform.TransformerException exception)
		{
		}
	}
}
