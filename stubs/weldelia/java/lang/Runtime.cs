// Stand-in: the Java class library as used through IKVM (java.lang.Runtime: what the code asks of the machine).
namespace java.lang
{
	public sealed partial class Runtime : Object
	{
		private static readonly Runtime current = new Runtime();

		private Runtime()
		{
		}

		public static Runtime getRuntime()
		{
			return current;
		}

		public int availableProcessors()
		{
			return global::System.Environment.ProcessorCount;
		}
	}
}
