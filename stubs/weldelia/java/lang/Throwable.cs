// Stand-in: the Java class library as used through IKVM (java.lang.Throwable; under IKVM every throwable is a global::System.Exception).
namespace java.lang
{
	public class Throwable : global::System.Exception
	{
		public Throwable()
		{
		}

		public Throwable(string message) : base(message)
		{
		}

		public Throwable(string message, global::System.Exception cause) : base(message, cause)
		{
		}

		public Throwable(global::System.Exception cause) : base(cause == null ? null : cause.Message, cause)
		{
		}

		public virtual string getMessage()
		{
			return Message;
		}

		public virtual global::System.Exception getCause()
		{
			return InnerException;
		}

		public static string instancehelper_getMessage(global::System.Exception e)
		{
			return e.Message;
		}

		public static void instancehelper_printStackTrace(global::System.Exception e)
		{
			global::System.Console.Error.WriteLine(e);
		}

		/// <summary>Called by the compiled code before it throws an error it built itself; nothing to do here.</summary>
		public static void __n350b49d78442d68bfb57f494()
		{
		}

		public virtual void printStackTrace()
		{
			instancehelper_printStackTrace(this);
		}
	}
}
