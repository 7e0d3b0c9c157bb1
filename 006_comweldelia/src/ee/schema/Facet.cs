/*
 * Defines the common base for schema facets. Each concrete facet supplies its name, its lexical
 * value, a test against atomic values and a function-item form, while this base keeps the fixed
 * flag and the optional message. makeFacet maps a facet element name to a new facet object and
 * gives it the value. isFacetName decides which names count as facets for a given XSD version.
 * serializeFacet writes a facet back out as an element carrying value, fixed, message and
 * pattern-flags attributes, and the EnterpriseConfiguration class and caller identity are looked
 * up lazily and cached in static fields.
 */
using System.Runtime.CompilerServices;
using com.weldelia.config;
using ikvm.@internal;
using IKVM.Runtime;
using java.lang;
using net.sf.saxon;
using net.sf.saxon.om;
using net.sf.saxon.trans;
using net.sf.saxon.type;
using net.sf.saxon.value;
namespace com.weldelia.ee.schema
{
	public abstract class Facet : Object
	{
		/// <summary>
		/// Changed only through setFixed; serializeFacet emits fixed="true" only when this holds.
		/// </summary>
		private bool @fixed;

		/// <summary>
		/// Optional message; null means none, and serializeFacet then omits the message attribute.
		/// </summary>
		private string message;

		/// <summary>
		/// Cached result of getEnterpriseConfigurationClass; null until the first lookup.
		/// </summary>
		internal static Class enterpriseConfigurationClass;

		[SpecialName]
		private static CallerID callerId;

		public abstract string getName();

		public abstract string getValue();

		public abstract bool testAtomicValue(AtomicValue av);

		public abstract Function getFacetAsFunctionItem();

		/// <summary>
		/// Parses the lexical value as a base-10 long, e.g. "10" gives 10; a value such as "1.5"
		/// makes Long.parseLong throw NumberFormatException.
		/// </summary>
		public virtual long toLong()
		{
			return Long.parseLong(getValue());
		}

		public virtual bool isFixed()
		{
			return @fixed;
		}

		/// <summary>
		/// New facets start not fixed and with no message; makeFacet supplies the value afterwards
		/// through the subclass setValue.
		/// </summary>
		public Facet()
		{
			@fixed = false;
			message = null;
		}

		public virtual void setFixed(bool @fixed)
		{
			int num = (@fixed ? 1 : 0);
			this.@fixed = num != 0;
		}

		/// <summary>
		/// Default treats every facet as constraining unless a subclass overrides this.
		/// </summary>
		public virtual bool isConstraining()
		{
			return true;
		}

		public virtual void setMessage(string message)
		{
			this.message = message;
		}

		public virtual string getMessage()
		{
			return message;
		}

		/// <summary>
		/// Builds the constraint code from the facet name, e.g. a name of "maxLength" yields
		/// "cvc-maxLength-valid".
		/// </summary>
		public virtual string getConstraintName()
		{
			return new StringBuilder().append("cvc-").append(getName()).append("-valid")
				.toString();
		}

		/// <summary>
		/// Default does nothing, so a facet that does not override this accepts any relation to the
		/// base type.
		/// </summary>
		public virtual void checkFacetRestriction(UserSimpleType type, SimpleType @base, SchemaCompiler compiler)
		{
		}

		/// <summary>
		/// Looks up a facet of the same runtime class on a user-defined base and returns false only
		/// if one exists with an equal lexical value. E.g. maxLength "5" over a base maxLength "5"
		/// gives false, while "6" gives true; a base that is not a UserSimpleType always gives
		/// true.
		/// </summary>
		public virtual bool isNewlyIntroduced(SimpleType @base)
		{
			Class @class = Object.instancehelper_getClass(this);
			if (@base is UserSimpleType)
			{
				Facet facet = ((UserSimpleType)@base).getFacet(@class);
				return ((facet != null && String.instancehelper_equals(getValue(), facet.getValue())) ? false : true) ? true : false;
			}
			return true;
		}

		/// <summary>
		/// Default rejects list values by throwing an exception that names the facet; only an
		/// overriding facet can test lists.
		/// </summary>
		public virtual bool testListValue(AtomicSequence value)
		{
			string message = new StringBuilder().append("The ").append(getName()).append(" facet is not applicable to list values")
				.toString();
			throw new UnsupportedOperationException(message);
		}

		/// <summary>
		/// Default accepts any item count.
		/// </summary>
		public virtual bool testLength(int count)
		{
			return true;
		}

		public virtual int getWhitespaceAction()
		{
			return 0;
		}

		public virtual void serializeFacet(SchemaModelSerializer serializer)
		{
			serializer.startElement(getName());
			// The check runs after startElement, so a missing value throws while the element is
			// still open in the serializer.
			if (getValue() == null)
			{
				string message = new StringBuilder().append("*** Facet ").append(getName()).append(" has no value")
					.toString();
				throw new NullPointerException(message);
			}
			serializer.emitAttribute("value", getValue());
			// Written only when true; an absent attribute means not fixed.
			if (isFixed())
			{
				serializer.emitAttribute("fixed", "true");
			}
			if (message != null)
			{
				serializer.emitAttribute("message", message);
			}
			// Only pattern facets carry flags, and these are written only when non-null and
			// non-empty.
			PatternFacet patternFacet = this as PatternFacet;
			if (patternFacet != null)
			{
				string flags = patternFacet.getFlags();
				if (flags != null && !String.instancehelper_isEmpty(flags))
				{
					serializer.emitAttribute("flags", flags);
				}
			}
			serializer.endElement();
		}

		/// <summary>
		/// Returns true for the listed names under any version, and for "assertion" and
		/// "explicitTimezone" only when xsdVersion is 11. E.g. ("explicitTimezone", 10) gives
		/// false, while ("pattern", 10) gives true; comparison is case-sensitive.
		/// </summary>
		public static bool isFacetName(string name, int xsdVersion)
		{
			return ((!String.instancehelper_equals("assertion", name) || xsdVersion != 11) && (!String.instancehelper_equals("enumeration", name) && !String.instancehelper_equals("length", name) && !String.instancehelper_equals("pattern", name) && !String.instancehelper_equals("maxExclusive", name) && !String.instancehelper_equals("minExclusive", name) && !String.instancehelper_equals("maxInclusive", name) && !String.instancehelper_equals("minInclusive", name) && !String.instancehelper_equals("maxLength", name) && !String.instancehelper_equals("minLength", name) && !String.instancehelper_equals("maxScale", name) && !String.instancehelper_equals("minScale", name) && !String.instancehelper_equals("whiteSpace", name) && !String.instancehelper_equals("totalDigits", name) && !String.instancehelper_equals("fractionDigits", name) && (!String.instancehelper_equals("explicitTimezone", name) || xsdVersion != 11))) ? false : true;
		}

		/// <summary>
		/// Creates the facet that matches an element name and stores its lexical value in it; an
		/// unrecognised name throws SchemaException naming it.
		/// </summary>
		public static Facet makeFacet(string name, string value, object config, NamespaceResolver resolver, SchemaCompiler compiler)
		{
			object obj = config;
			// A non-null config is checked against the lazily loaded EnterpriseConfiguration
			// class; a null config skips the check.
			if (config != null)
			{
				obj = ByteCodeHelper.DynamicCast(obj, getEnterpriseConfigurationClass());
			}
			string text = name;
			int num = -1;
			// Two-step string dispatch: the hash code picks a bucket and the equals check confirms
			// the exact name before setting num. Any other name leaves num at -1 and reaches the
			// default branch.
			switch (String.instancehelper_hashCode(text))
			{
			case 1849634746:
				if (String.instancehelper_equals(text, "minInclusive"))
				{
					num = 5;
				}
				break;
			case 1375208680:
				if (String.instancehelper_equals(text, "maxInclusive"))
				{
					num = 6;
				}
				break;
			case -791400086:
				if (String.instancehelper_equals(text, "maxLength"))
				{
					num = 4;
				}
				break;
			case 737752172:
				if (String.instancehelper_equals(text, "minExclusive"))
				{
					num = 7;
				}
				break;
			case -18921512:
				if (String.instancehelper_equals(text, "minLength"))
				{
					num = 3;
				}
				break;
			case 263326106:
				if (String.instancehelper_equals(text, "maxExclusive"))
				{
					num = 8;
				}
				break;
			case -1175457462:
				if (String.instancehelper_equals(text, "totalDigits"))
				{
					num = 9;
				}
				break;
			case 1524304455:
				if (String.instancehelper_equals(text, "enumeration"))
				{
					num = 1;
				}
				break;
			case 1952600456:
				if (String.instancehelper_equals(text, "fractionDigits"))
				{
					num = 10;
				}
				break;
			case 247359069:
				if (String.instancehelper_equals(text, "whiteSpace"))
				{
					num = 12;
				}
				break;
			case 859741773:
				if (String.instancehelper_equals(text, "explicitTimezone"))
				{
					num = 11;
				}
				break;
			case -791090288:
				if (String.instancehelper_equals(text, "pattern"))
				{
					num = 0;
				}
				break;
			case -1106363674:
				if (String.instancehelper_equals(text, "length"))
				{
					num = 2;
				}
				break;
			}
			switch (num)
			{
			case 0:
			{
				// Only pattern facets receive the configuration. A non-null config that is not a
				// Configuration raises IncompatibleClassChangeError, while null is passed through.
				Configuration configuration = (config != null) ? (config as Configuration) : null;
				if (config != null && configuration == null)
				{
					throw new IncompatibleClassChangeError();
				}
				PatternFacet patternFacet = new PatternFacet(configuration);
				patternFacet.setValue(value);
				return patternFacet;
			}
			case 1:
			{
				EnumerationFacet enumerationFacet = new EnumerationFacet();
				enumerationFacet.setValue(value);
				// Enumeration is the only facet given the namespace resolver.
				enumerationFacet.setNamespaceContext(resolver);
				return enumerationFacet;
			}
			case 2:
			{
				LengthFacet lengthFacet = new LengthFacet();
				lengthFacet.setValue(value);
				return lengthFacet;
			}
			case 3:
			{
				MinLengthFacet minLengthFacet = new MinLengthFacet();
				minLengthFacet.setValue(value);
				return minLengthFacet;
			}
			case 4:
			{
				MaxLengthFacet maxLengthFacet = new MaxLengthFacet();
				maxLengthFacet.setValue(value);
				return maxLengthFacet;
			}
			case 5:
			{
				MinInclusiveFacet minInclusiveFacet = new MinInclusiveFacet();
				minInclusiveFacet.setValue(value);
				return minInclusiveFacet;
			}
			case 6:
			{
				MaxInclusiveFacet maxInclusiveFacet = new MaxInclusiveFacet();
				maxInclusiveFacet.setValue(value);
				return maxInclusiveFacet;
			}
			case 7:
			{
				MinExclusiveFacet minExclusiveFacet = new MinExclusiveFacet();
				minExclusiveFacet.setValue(value);
				return minExclusiveFacet;
			}
			case 8:
			{
				MaxExclusiveFacet maxExclusiveFacet = new MaxExclusiveFacet();
				maxExclusiveFacet.setValue(value);
				return maxExclusiveFacet;
			}
			case 9:
			{
				TotalDigitsFacet totalDigitsFacet = new TotalDigitsFacet();
				totalDigitsFacet.setValue(value);
				return totalDigitsFacet;
			}
			case 10:
			{
				FractionDigitsFacet fractionDigitsFacet = new FractionDigitsFacet();
				fractionDigitsFacet.setValue(value);
				return fractionDigitsFacet;
			}
			case 11:
			{
				ExplicitTimezoneFacet explicitTimezoneFacet = new ExplicitTimezoneFacet();
				explicitTimezoneFacet.setValue(value);
				return explicitTimezoneFacet;
			}
			case 12:
			{
				WhitespaceFacet whitespaceFacet = new WhitespaceFacet();
				whitespaceFacet.setValue(value);
				return whitespaceFacet;
			}
			default:
			{
				string message = new StringBuilder().append("Unknown facet: ").append(name)
					.toString();
				throw new SchemaException(message);
			}
			}
		}

		/// <summary>
		/// Resolves the class by name on the first call, using this class's caller identity, then
		/// returns the cached reference on later calls.
		/// </summary>
		internal static Class getEnterpriseConfigurationClass()
		{
			if (enterpriseConfigurationClass == null)
			{
				enterpriseConfigurationClass = ByteCodeHelper.DynamicClassLiteral("com.weldelia.config.EnterpriseConfiguration", getCallerId());
			}
			return enterpriseConfigurationClass;
		}

		/// <summary>
		/// Creates the caller identity on first use and reuses it afterwards.
		/// </summary>
		internal static CallerID getCallerId()
		{
			if (callerId == null)
			{
				callerId = new FacetCallerID();
			}
			return callerId;
		}

		private sealed class FacetCallerID : CallerID
		{
			internal FacetCallerID()
			{
			}
		}
	}
}
