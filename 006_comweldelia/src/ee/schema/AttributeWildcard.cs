/*
 * Wraps a Wildcard so it can serve as an attribute-wildcard schema component. Function conversion
 * and validation are passed to the wrapped wildcard, and serialization writes only a reference to
 * it. One constructor adopts an existing wildcard along with its configuration. The other builds
 * an empty wildcard and gives the same configuration to both objects, and it also resolves and
 * caches, in static fields, a configuration class looked up by name and the caller identity used
 * for that lookup.
 */
using System.Runtime.CompilerServices;
using com.weldelia.config;
using com.weldelia.ee.schema;
using ikvm.@internal;
using IKVM.Runtime;
using net.sf.saxon;
using net.sf.saxon.expr;
using net.sf.saxon.lib;
using net.sf.saxon.om;
using net.sf.saxon.trans;
using net.sf.saxon.type;
using net.sf.saxon.value;
using IKVM.Attributes;
using java.lang;
#pragma warning disable 1718


namespace com.weldelia.ee.schema {
	[Implements(new string[] { "com.weldelia.ee.schema.UserSchemaComponent" })]
	public class AttributeWildcard : SchemaStructure, UserSchemaComponent, SchemaComponent {
		// Every delegating method reads this field, and setWildcard can replace it after
		// construction, so later calls act on the new wildcard.
		private Wildcard wildcard;

		[LineNumberTable(81), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Function getComponentAsFunction()
		{
			return wildcard.getComponentAsFunction();
		}

		public virtual Wildcard getWildcard()
		{
			return wildcard;
		}

		[LineNumberTable(new byte[] { 159, 164, 104, 103, 110 }), MethodImpl(MethodImplOptions.NoInlining)]
		public AttributeWildcard(Wildcard wc)
		{
			wildcard = wc;
			// The component takes its configuration from the wildcard, so both objects share the
			// same one.
			setConfiguration(wc.getConfiguration());
		}

		[Throws(new string[] { "net.sf.saxon.type.SchemaException" })]
		[LineNumberTable(new byte[] { 159, 188, 110, 130, 109, 108, 130 }), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool validate(SchemaCompiler compiler)
		{
			if (!wildcard.validate(compiler))
			{
				return false;
			}
			// This is checked only after the wildcard's own validation succeeds; an inexpressible
			// union or intersection is reported to the compiler against this component and fails
			// validation.
			if (wildcard.isInexpressible())
			{
				compiler.error("The intersection or union of this wildcard with other wildcards is inexpressible", this);
				return false;
			}
			return true;
		}

		[Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
		[LineNumberTable(new byte[] { 14, 110, 107, 108, 104 }), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void serialize(SchemaModelSerializer serializer)
		{
			// The element holds only the serializer's id for the wrapped wildcard, as its ref
			// attribute, not the wildcard's content.
			string id = serializer.getId(wildcard, false);
			serializer.startElement("attributeWildcard");
			serializer.emitAttribute("ref", id);
			serializer.endElement();
		}

		[LineNumberTable(new byte[] { 159, 138, 79, 104, 107, 108, 105 }), MethodImpl(MethodImplOptions.NoInlining)]
		public AttributeWildcard(object config)
		{
			object obj = config;
			if (config != null)
			{
				obj = ByteCodeHelper.DynamicCast(obj, getEnterpriseConfigurationClass());
			}
			wildcard = new Wildcard();
			wildcard.setConfiguration(config);
			setConfiguration(config);
		}

		public virtual void setWildcard(Wildcard wildcard)
		{
			this.wildcard = wildcard;
		}

		[LineNumberTable(91), MethodImpl(MethodImplOptions.NoInlining)]
		public override SchemaComponent.ValidationStatus getValidationStatus()
		{
			// Returns the same status on every call, whatever the state of the wrapped wildcard.
			return SchemaComponent.ValidationStatus.lao;
		}

		internal static Class getEnterpriseConfigurationClass()
		{
			// The class is resolved by name on the first call and kept in the static field for
			// later calls.
			if (enterpriseConfigurationClass == null)
			{
				enterpriseConfigurationClass = ByteCodeHelper.DynamicClassLiteral("com.weldelia.config.EnterpriseConfiguration", getCallerId());
			}
			return enterpriseConfigurationClass;
		}

		internal static CallerID getCallerId()
		{
			if (callerId == null)
			{
				callerId = new AttributeWildcard.CallerIdImpl();
			}
			return callerId;
		}

		internal static global::java.lang.Class enterpriseConfigurationClass;

		[SpecialName]
		private static CallerID callerId;

		private sealed class CallerIdImpl : CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
