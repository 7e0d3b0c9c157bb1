// Stand-in: the engine (net.sf.saxon.type.SchemaComponent), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.type
{
	public partial interface SchemaComponent
	{
		public sealed class ValidationStatus : java.lang.Enum
		{
			public static readonly ValidationStatus NOT_VALIDATED = new ValidationStatus(0);
			public static readonly ValidationStatus BEING_VALIDATED = new ValidationStatus(1);
			public static readonly ValidationStatus VALIDATED = new ValidationStatus(2);
			public static readonly ValidationStatus VALID = new ValidationStatus(3);
			public static readonly ValidationStatus INVALID = new ValidationStatus(4);
			public static readonly ValidationStatus lao = new ValidationStatus(5);
			public static readonly ValidationStatus laq = new ValidationStatus(6);
			public static readonly ValidationStatus lar = new ValidationStatus(7);
			public static readonly ValidationStatus las = new ValidationStatus(8);
			public static readonly ValidationStatus lau = new ValidationStatus(9);
			private static readonly ValidationStatus[] all = { NOT_VALIDATED, BEING_VALIDATED, VALIDATED, VALID, INVALID, lao, laq, lar, las, lau };
			private readonly int index;

			private ValidationStatus(int index)
			{
				this.index = index;
			}

			public static ValidationStatus[] values()
			{
				return (ValidationStatus[])all.Clone();
			}

			public int ordinal()
			{
				return index;
			}
		}
	}
}
