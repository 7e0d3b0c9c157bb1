// Stand-in: the missing com.weldelia core (com.weldelia.ee.validate.ValidationStack), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.validate
{
	public partial class ValidationStack : ValidatingFilter
	{
		public ValidationStack(net.sf.saxon.@event.Receiver next) : base(next)
		{
		}

		public virtual void setValidationContext(object arg0)
		{
		}

		public virtual void setIsNilled(bool nilled)
		{
		}

		public virtual void setXsiValidationErrors(global::java.util.List xsiValidationErrors)
		{
		}
	}
}
