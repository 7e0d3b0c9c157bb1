/*
 * Holds one integer digit limit, exposed as text by getValue and as a number by the numeric
 * accessors, and applies it to atomic values. Values that are not DecimalValue fail; the rest are
 * measured by their counts of integer and fraction digits. A TotalDigitsFacet compares the sum of
 * both counts with the limit, while any other subclass compares only the fraction digits. A nested
 * callable exposes the facet's name, the facet object, its limit and its fixed flag by property
 * name.
 */
using System.Runtime.CompilerServices;
using com.weldelia.ee.schema;
using java.lang;
using net.sf.saxon.expr;
using net.sf.saxon.om;
using net.sf.saxon.type;
using net.sf.saxon.value;
using IKVM.Attributes;


namespace com.weldelia.ee.schema {
	public abstract class DigitsFacet : Facet {
		/// <summary>
		/// The digit limit; the nested callable reads it through accessRequiredValue.
		/// </summary>
		private int requiredValue;

		[Throws(new string[] { "net.sf.saxon.type.SchemaException" })]
		public abstract void setValue(string str);

		[Modifiers(Modifiers.Static | Modifiers.Synthetic), LineNumberTable(16)]
		internal static int accessRequiredValue(DigitsFacet digitsFacet)
		{
			return digitsFacet.requiredValue;
		}

		[LineNumberTable(16), MethodImpl(MethodImplOptions.NoInlining)]
		public DigitsFacet()
		{
		}

		[LineNumberTable(40), MethodImpl(MethodImplOptions.NoInlining)]
		public override string getValue()
		{
			// Appending the empty string turns the limit into its decimal text, so 5 yields "5".
			return new StringBuilder().append(requiredValue).append("").toString();
		}

		public virtual int getNumericValue()
		{
			return requiredValue;
		}

		public virtual void setNumericValue(int value)
		{
			requiredValue = value;
		}

		[LineNumberTable(new byte[]
		{
			23, 104, 159, 6, 186, 140, 178, 159,
			6, 154
		}), MethodImpl(MethodImplOptions.NoInlining), Throws(new string[]
		{
			"net.sf.saxon.type.SchemaException",
			"net.sf.saxon.type.ValidationException"
		})]
		public override void checkFacetRestriction(UserSimpleType type, SimpleType @base, SchemaCompiler compiler)
		{
			if (!@base.isAtomicType())
			{
				string text = new StringBuilder().append("The ").append(getName()).append(" facet is not available on the non-atomic type ")
					.append(type.getDescription())
					.toString();
				throw new SchemaException(text);
			}
			int primitiveType = ((AtomicType)@base).getPrimitiveType();
			if (primitiveType != 533 && primitiveType != 515)
			{
				string text = new StringBuilder().append("The ").append(getName()).append(" facet is not allowed on a type derived from the type ")
					.append(@base.getDescription())
					.toString();
				throw new SchemaException(text);
			}
		}

		[LineNumberTable(new byte[]
		{
			52, 104, 162, 103, 107, 168, 105, 100,
			103, 107, 132, 132, 98, 107, 107, 164,
			104, 143
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override bool testAtomicValue(AtomicValue value)
		{
			if (!(value is DecimalValue))
			{
				return false;
			}
			string text = value.getStringValue();
			// The sign is dropped so it is not counted as a digit; the string must be non-empty
			// because its first character is read.
			if (String.instancehelper_charAt(text, 0) == '-')
			{
				text = String.instancehelper_substring(text, 1);
			}
			int pointIndex = String.instancehelper_indexOf(text, 46);
			int integerDigits;
			int fractionDigits;
			// Without a decimal point every character counts as an integer digit except a leading
			// zero, so "0" counts 0 digits and "120" counts 3.
			if (pointIndex < 0)
			{
				integerDigits = String.instancehelper_length(text);
				if (String.instancehelper_charAt(text, 0) == '0')
				{
					integerDigits--;
				}
				fractionDigits = 0;
			}
			else
			{
				// With a point, the characters before it are integer digits and those after it are
				// fraction digits; for "-0.50" with the sign dropped, pointIndex is 1,
				// integerDigits falls from 1 to 0 for the leading zero, and fractionDigits is 4 -
				// 1 - 1 = 2.
				integerDigits = pointIndex;
				fractionDigits = String.instancehelper_length(text) - integerDigits - 1;
				if (String.instancehelper_charAt(text, 0) == '0')
				{
					integerDigits--;
				}
			}
			// With a limit of 3, "12.34" has 2 + 2 = 4 digits and fails a TotalDigitsFacet, while
			// any other subclass compares only its 2 fraction digits and passes.
			if (this is TotalDigitsFacet)
			{
				return integerDigits + fractionDigits <= requiredValue;
			}
			return fractionDigits <= requiredValue;
		}

		[LineNumberTable(new byte[]
		{
			85, 231, 83
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override Function getFacetAsFunctionItem()
		{
			FacetPropertyCallable callable = new FacetPropertyCallable(this);
			throw new NoSuchFieldError("net.sf.saxon.type.SchemaComponent.COMPONENT_FUNCTION_TYPE");
		}

		[EnclosingMethod(null, "getFacetAsFunctionItem", "()Lnet.sf.saxon.om.Function;"), SpecialName]
		internal class FacetPropertyCallable : Object, Callable {
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal DigitsFacet facet;

			[LineNumberTable(135), MethodImpl(MethodImplOptions.NoInlining)]
			internal FacetPropertyCallable(DigitsFacet a)
			{
				facet = a;
			}

			[Signature("(Lnet/sf/saxon/expr/XPathContext;[Lnet/sf/saxon/om/Sequence;)Lnet/sf/saxon/om/Sequence<*>;"), LineNumberTable(new byte[]
			{
				87, 110, 159, 122, 159, 9, 142, 155,
				156, 147
			}), MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
			public virtual Sequence call(XPathContext ctx, Sequence[] args)
			{
				// The first item of the first argument names the property, and any name not
				// matched below yields an empty sequence.
				string stringValue = args[0].head().getStringValue();
				switch (stringValue)
				{
				case "class":
					return new StringValue(CharSequence.Cast(facet.getName()));
				case "implementation":
					return new ObjectValue(facet);
				case "value":
				{
					// The type of the returned integer depends on whether this facet is a
					// TotalDigitsFacet.
					BuiltInAtomicType type = ((!(facet is TotalDigitsFacet)) ? BuiltInAtomicType.kvq : BuiltInAtomicType.kvr);
					return new Int64Value(DigitsFacet.accessRequiredValue(facet), type, false);
				}
				case "fixed":
					return BooleanValue.get(facet.isFixed());
				default:
					return EmptySequence.getInstance();
				}
			}
		}
	}
}
