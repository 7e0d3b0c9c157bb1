// Stand-in: the Java class library as used through IKVM (java.util.Optional: a value that may be absent).
namespace java.util
{
	public sealed partial class Optional : java.lang.Object
	{
		private readonly object value;

		private Optional(object value)
		{
			this.value = value;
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
