/*
 * Integer codes 801 to 807 for the kinds of named schema components. getSymbolSpaceName maps each
 * code to its schema keyword, for example ATTRIBUTE_GROUP (805) to "attributeGroup", and throws
 * IllegalArgumentException for any other code. The private constructor prevents instances.
 */
using java.lang;
namespace com.weldelia.ee.schema
{
	public abstract class SymbolSpace : Object
	{
		public const int ELEMENT = 801;

		public const int ATTRIBUTE = 802;

		public const int TYPE = 803;

		public const int GROUP = 804;

		public const int ATTRIBUTE_GROUP = 805;

		public const int NOTATION = 806;

		public const int IDENTITY_CONSTRAINT = 807;

		public static string getSymbolSpaceName(int space)
		{
			switch (space)
			{
				case ELEMENT:
				{
					return "element";
				}
				case ATTRIBUTE:
				{
					return "attribute";
				}
				case TYPE:
				{
					return "type";
				}
				case GROUP:
				{
					return "group";
				}
				case ATTRIBUTE_GROUP:
				{
					return "attributeGroup";
				}
				case NOTATION:
				{
					return "notation";
				}
				case IDENTITY_CONSTRAINT:
				{
					return "identityConstraint";
				}
				default:
				{
					throw new IllegalArgumentException();
				}
			}
		}

		private SymbolSpace()
		{
		}
	}
}
