// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.FractionDigitsFacet), plain: a digits facet that keeps its number.
namespace com.weldelia.ee.schema
{
	public partial class FractionDigitsFacet : DigitsFacet
	{
		public override string getName()
		{
			return "fractionDigits";
		}

		public override void setValue(string value)
		{
			setNumericValue(int.Parse(value));
		}
	}
}
