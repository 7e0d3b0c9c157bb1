// Stand-in: the engine (net.sf.saxon.type.SchemaException), plain: carries its message and cause.
namespace net.sf.saxon.type
{
	public partial class SchemaException : javax.xml.transform.TransformerException
	{
		public SchemaException(string message) : base(message)
		{
		}

		public SchemaException(System.Exception cause) : base(cause)
		{
		}

		public SchemaException(string message, System.Exception cause) : base(message, cause)
		{
		}

		/// <summary>
		/// The locator is dropped in this stub, while Saxon passes it on to TransformerException.
		/// </summary>
		public SchemaException(string message, javax.xml.transform.SourceLocator locator) : base(message)
		{
		}

		public virtual void setErrorCode(string arg0)
		{
		}

		public virtual global::System.Exception getException()
		{
			return default;
		}

		public virtual void setLocator(global::net.sf.saxon.tree.linked.ElementImpl arg0)
		{
		}
	}
}
