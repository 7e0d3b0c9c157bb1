// Stand-in: the engine (net.sf.saxon.type.ValidationFailure), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.type
{
	public partial class ValidationFailure : java.lang.Object, ConversionResult
	{
		public ValidationFailure(string arg0)
		{
		}

		public virtual void setConstraintReference(int arg0, string arg1, string arg2)
		{
		}

		public virtual string getMessage()
		{
			return default;
		}
	}
}
