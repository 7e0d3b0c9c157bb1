// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (SerializerFactory).
namespace net.sf.saxon.@event
{
	public class SerializerFactory : java.lang.Object
	{
		public virtual Receiver getReceiver(javax.xml.transform.Result result, PipelineConfiguration pipe, java.util.Properties props)
		{
			return null;
		}
	}
}
