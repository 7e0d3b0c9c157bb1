// Stand-in: missing com.weldelia core (plain, written from its callers); compiled into com.weldelia because it names types com.weldelia declares (bo: the iterator over the subexpressions of a TryCatch).
namespace com.weldelia.extra
{
	internal sealed class bo : java.lang.Object, java.util.Iterator
	{
		internal bo(TryCatch tryCatch)
		{
		}

		public bool hasNext()
		{
			return false;
		}

		public object next()
		{
			throw new java.util.NoSuchElementException();
		}

		public void remove()
		{
			throw new java.lang.UnsupportedOperationException();
		}
	}
}
