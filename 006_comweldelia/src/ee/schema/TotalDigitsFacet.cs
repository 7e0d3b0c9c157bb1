/*
 * The totalDigits facet. setValue accepts only a positive integer, and checkFacetRestriction stops
 * a derived type from exceeding or altering its base type's value.
 */
using java.lang;
using net.sf.saxon.type;
using ikvm.@internal;
namespace com.weldelia.ee.schema
{
    #region 

	public class TotalDigitsFacet : DigitsFacet
	{
		public TotalDigitsFacet()
		{
		}

		public override string getName()
		{
			return "totalDigits";
		}

		public override void setValue(string value)
		{
			int num;
			try
			{
				// Text that is not an integer, such as "5.0", raises a SchemaException that names
				// the facet.
				num = Integer.parseInt(value);
			}
			catch (NumberFormatException)
			{
				string message = new StringBuilder().append("Value of ").append(getName()).append(" facet must be an integer").toString();
				throw new SchemaException(message);
			}
			// Zero and negative values are rejected, so 1 is the smallest value accepted.
			if (num <= 0)
			{
				string message2 = "Value of totalDigits must be greater than zero";
				throw new SchemaException(message2);
			}
			setNumericValue(num);
		}

		public override void checkFacetRestriction(UserSimpleType type, SimpleType @base, SchemaCompiler compiler)
		{
			base.checkFacetRestriction(type, @base, compiler);
			// Only a user-defined base type is searched for its own totalDigits. For other bases,
			// only the checks in the base class apply.
			if (@base is UserSimpleType)
			{
				UserSimpleType userSimpleType = (UserSimpleType) @base;
				DigitsFacet digitsFacet = (DigitsFacet) userSimpleType.getFacet(ClassLiteral<TotalDigitsFacet>.Value);
				if (digitsFacet != null)
				{
					// For example, with a base value of 5, a derived value of 7 fails. A derived
					// value of 3 passes unless the base facet is fixed, in which case only 5 is
					// accepted.
					if (getNumericValue() > digitsFacet.getNumericValue())
					{
						string message = "The totalDigits facet must not exceed the value on the base type";
						throw new SchemaException(message);
					}
					if (digitsFacet.isFixed() && getNumericValue() != digitsFacet.getNumericValue())
					{
						string message2 = "The totalDigits facet is fixed in the base type and cannot be varied";
						throw new SchemaException(message2);
					}
				}
			}
		}
	}

    #endregion



}
