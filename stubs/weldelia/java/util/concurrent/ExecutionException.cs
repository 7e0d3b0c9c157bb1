// Stand-in: the Java class library as used through IKVM (java.util.concurrent.ExecutionException: a task ended by throwing).
namespace java.util.concurrent
{
	public partial class ExecutionException : java.lang.Exception
	{
		public ExecutionException(System.Exception cause) : base(cause == null ? null : cause.Message, cause)
		{
		}
	}
}
