// Stand-in: the missing com.weldelia core (com.weldelia.ee.validate.ValidatingFilter), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.validate
{
	public partial class ValidatingFilter : net.sf.saxon.@event.ProxyReceiver
	{
		public ValidatingFilter(net.sf.saxon.@event.Receiver next) : base(next)
		{
		}

		public virtual string getSystemId()
		{
			return default;
		}

		public virtual void reportValidationError(global::net.sf.saxon.type.ValidationFailure arg0, bool arg1, global::net.sf.saxon.expr.parser.Location arg2)
		{
		}

		public virtual StartTagBufferEE getStartTagBuffer()
		{
			return default;
		}

		public virtual global::com.weldelia.ee.validate.ValidationContext getValidationContext()
		{
			return default;
		}

		public virtual void reportIfInvalid()
		{
		}
	}
}
