// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Controller).
namespace net.sf.saxon
{
	public class Controller : javax.xml.transform.Transformer
	{
		/// <summary>
		/// Null here, though Saxon's Controller returns the configuration it was built with.
		/// </summary>
		public virtual net.sf.saxon.Configuration getConfiguration()
		{
			return null;
		}

		public virtual javax.xml.transform.ErrorListener getErrorListener()
		{
			return null;
		}

		public virtual javax.xml.transform.URIResolver getURIResolver()
		{
			return null;
		}

		public virtual net.sf.saxon.om.NamePool getNamePool()
		{
			return null;
		}

		public virtual net.sf.saxon.@event.PipelineConfiguration makePipelineConfiguration()
		{
			return null;
		}

		public virtual net.sf.saxon.@event.Builder makeBuilder()
		{
			return null;
		}

		public virtual net.sf.saxon.instruct.Executable getExecutable()
		{
			return null;
		}

		/// <summary>value is a ValueRepresentation (declared in com.weldelia itself).</summary>
		public virtual void setParameter(net.sf.saxon.om.StructuredQName qName, object value)
		{
		}

		public virtual net.sf.saxon.expr.instruct.Bindery getBindery()
		{
			return null;
		}

		/// <summary>
		/// User data is never stored in this stub, so this gives null even after setUserData,
		/// unlike Saxon.
		/// </summary>
		public virtual object getUserData(object key, string name)
		{
			return null;
		}

		public virtual void setUserData(object key, string name, object data)
		{
		}

		public virtual bool isTracing()
		{
			return false;
		}

		public virtual net.sf.saxon.lib.TraceListener getTraceListener()
		{
			return null;
		}

		public virtual void setErrorListener(javax.xml.transform.ErrorListener listener)
		{
		}
		public virtual global::net.sf.saxon.@event.SequenceOutputter allocateSequenceOutputter(int p0) { return default; }

		public Controller(object arg0)
		{
		}

		public virtual global::net.sf.saxon.expr.XPathContextMajor newXPathContext()
		{
			return default;
		}
	}
}
