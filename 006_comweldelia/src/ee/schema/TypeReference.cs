/*
 * Names a schema type by its name-pool fingerprint and, once resolved, holds the type it points
 * to. The constructor turns the fingerprint into a structured name via the configuration's name
 * pool and binds a built-in type at once for fingerprints below 1024. tryToResolve binds other
 * references by searching the compiler's prepared schema and then the configuration's super
 * schema, marking the reference dangling when neither has the type. getTarget then returns the
 * bound type or throws. The name pool and super schema are reached through member lookups created
 * on first use and cached in static fields.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using net.sf.saxon.expr.parser;
using net.sf.saxon.om;
using net.sf.saxon.type;
using com.weldelia.ee.schema.sdoc;
using java.lang;
using javax.xml.transform;
using org.xml.sax;
namespace com.weldelia.ee.schema
{
	[Implements(new string[] { "com.weldelia.ee.schema.ComponentReference" })]
	public class TypeReference : SchemaStructure, ComponentReference, Location, SourceLocator, Locator
	{
		private StructuredQName qName;
		private int fingerprint;
		// Set when both lookups fail. After that, tryToResolve does nothing, so a dangling
		// reference is not searched again.
		private bool dangling;
		private SchemaType target;
		internal static java.lang.Class enterpriseConfigurationClass;
		private static ikvm.@internal.CallerID callerId;
		internal static MH<object, NamePool> namePoolLookup;
		internal static MH<object, PreparedSchema> superSchemaLookup;

		[Throws(new string[] { "net.sf.saxon.type.MissingComponentException" })]
		public virtual SchemaComponent getTarget()
		{
			if (target == null)
			{
				// The exception carries this reference, which also serves as its source location.
				throw new MissingComponentExceptionImpl(this);
			}
			// A simple type definition is swapped for the user simple type it wraps, when it has
			// one. The swap is stored, so later calls return the wrapped type directly.
			if (target is SimpleTypeDefinition)
			{
				UserSimpleType simpleType = ((SimpleTypeDefinition)target).getSimpleType();
				if (simpleType != null)
				{
					target = simpleType;
				}
			}
			return target;
		}

		public virtual void setTarget(SchemaType target)
		{
			this.target = target;
		}

		public TypeReference(int fingerprint, object config, SourceLocator locator)
		{
			object obj = config;
			if (config != null)
			{
				obj = ByteCodeHelper.DynamicCast(obj, TypeReference.getEnterpriseConfigurationClass());
			}
			this.fingerprint = fingerprint;
			qName = TypeReference.lookupNamePool(config).getStructuredQName(fingerprint);
			if (locator != null)
			{
				setLocator(locator);
			}
			// Fingerprints below 1024 are bound to built-in types here, so such references are
			// resolved before any schema lookup. For example, fingerprint 500 gets its target from
			// BuiltInType.getSchemaType(500).
			if (fingerprint < 1024)
			{
				setTarget(BuiltInType.getSchemaType(fingerprint));
			}
			setConfiguration(config);
		}

		public virtual int getTargetFingerprint()
		{
			return fingerprint;
		}

		public virtual bool isDangling()
		{
			return dangling;
		}

		public virtual void tryToResolve(SchemaCompiler compiler)
		{
			if (!dangling)
			{
				if (target == null)
				{
					// The compiler's prepared schema is searched first, so a type in the schema
					// being compiled is found before one in the super schema.
					target = compiler.getPreparedSchema().getType(qName);
				}
				if (target == null)
				{
					target = TypeReference.lookupSuperSchema(getConfiguration()).getType(qName);
				}
				if (target == null)
				{
					dangling = true;
				}
			}
		}

		public virtual bool isResolved()
		{
			// A fresh non-built-in reference reports neither resolved nor dangling until
			// tryToResolve has run.
			return target != null;
		}

		public virtual bool isAnonymousType()
		{
			// Fingerprints up to 1023 never count as anonymous. Higher ones count only when their
			// name lies in the anonymous-type namespace URI.
			return getTargetFingerprint() > 1023 && getTargetComponentName().hasURI("http://ns.weldelia.com/anonymous-type");
		}

		public virtual StructuredQName getTargetComponentName()
		{
			return qName;
		}

		public virtual int getSymbolSpace()
		{
			return 803;
		}

		internal static java.lang.Class getEnterpriseConfigurationClass()
		{
			if (TypeReference.enterpriseConfigurationClass == null)
			{
				TypeReference.enterpriseConfigurationClass = ByteCodeHelper.DynamicClassLiteral("com.weldelia.config.EnterpriseConfiguration", TypeReference.getCallerId());
			}
			return TypeReference.enterpriseConfigurationClass;
		}

		internal static ikvm.@internal.CallerID getCallerId()
		{
			if (TypeReference.callerId == null)
			{
				TypeReference.callerId = new CallerIdentity();
			}
			return TypeReference.callerId;
		}

		// The member lookup is bound on the first call and cached. It is then invoked on the
		// object passed in, which the constructor supplies as its configuration.
		internal static NamePool lookupNamePool(object obj)
		{
			if (TypeReference.namePoolLookup == null)
			{
				TypeReference.namePoolLookup = ByteCodeHelper.DynamicBinderMemberLookup<MH<object, NamePool>>(5, "com.weldelia.config.EnterpriseConfiguration", "getNamePool", "()Lnet.sf.saxon.om.NamePool;", TypeReference.getCallerId());
			}
			return TypeReference.namePoolLookup.Invoke(obj);
		}

		internal static PreparedSchema lookupSuperSchema(object obj)
		{
			if (TypeReference.superSchemaLookup == null)
			{
				TypeReference.superSchemaLookup = ByteCodeHelper.DynamicBinderMemberLookup<MH<object, PreparedSchema>>(5, "com.weldelia.config.EnterpriseConfiguration", "getSuperSchema", "()Lcom.weldelia.ee.schema.PreparedSchema;", TypeReference.getCallerId());
			}
			return TypeReference.superSchemaLookup.Invoke(obj);
		}

		private sealed class CallerIdentity : ikvm.@internal.CallerID
		{
			internal CallerIdentity()
			{
			}
		}
	}
}
