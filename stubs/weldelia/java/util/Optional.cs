// Stand-in: the Java class library as used through IKVM (java.util.Optional: a value that may be absent).
namespace java.util
{
	public sealed partial class Optional : java.lang.Object
	{
		private static readonly Optional EMPTY = new Optional(null);
		private readonly object value;

		private Optional(object value)
		{
			this.value = value;
		}

		public static Optional of(object value)
		{
			if (value == null)
			{
				throw new java.lang.NullPointerException();
			}
			return new Optional(value);
		}

		public static Optional empty()
		{
			return EMPTY;
		}

		public bool isPresent()
		{
			return value != null;
		}

		public object get()
		{
			if (value == null)
			{
				throw new NoSuchElementException("No value present");
			}
			return value;
		}
	}
}
