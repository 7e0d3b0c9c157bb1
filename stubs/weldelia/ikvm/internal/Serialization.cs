// Stand-in: IKVM serialization helper as used by the IKVM-compiled Java code of com.weldelia (Serialization).
namespace ikvm.@internal
{
	public static class Serialization
	{
		public static void writeObject(object obj, global::System.Runtime.Serialization.SerializationInfo info)
		{
		}

		public static void readObject(object obj, global::System.Runtime.Serialization.SerializationInfo info)
		{
		}
	}
}
