// Stand-in: the Java class library as used through IKVM (java.lang.AssertionError).
namespace java.lang
{
	public class AssertionError : Error
	{
		public AssertionError()
		{
		}

		public AssertionError(object detail) : base(detail == null ? "null" : detail.ToString(), detail as global::System.Exception)
		{
		}
	}
}
