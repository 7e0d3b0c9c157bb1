/*
 * Represents an element wildcard in a content model: the particle wraps a Wildcard together with
 * minOccurs and maxOccurs. Name-based queries test an element fingerprint against the wildcard.
 * Type lookup also consults the schema returned by the configuration's getSuperSchema, and the
 * result depends on the wildcard's processContents value. fixup succeeds at once, compile does
 * nothing and validate passes straight to the wildcard. The particle reports that it contains a
 * wildcard and puts -1 into the permitted-element set unless wildcards are ignored.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using net.sf.saxon;
using net.sf.saxon.om;
using net.sf.saxon.type;
using net.sf.saxon.z;

namespace com.weldelia.ee.schema
{
	public class ElementWildcard : Particle
	{
		/// <summary>
		/// copy shares this object, so a change to one particle's wildcard is seen by its copies.
		/// </summary>
		private Wildcard wildcard;

		internal static java.lang.Class enterpriseConfigurationClass;

		[SpecialName]
		private static ikvm.@internal.CallerID callerId;

		internal static IKVM.Runtime.MH<object, PreparedSchema> getSuperSchemaHandle;

		public virtual Wildcard getWildcard()
		{
			return wildcard;
		}

		[LineNumberTable(new byte[]
		{
			159, 173, 108, 108, 108,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ElementWildcard copy()
		{
			ElementWildcard copy = new ElementWildcard(getConfiguration());
			copy.wildcard = wildcard;
			copy.setMinOccurs(getMinOccurs());
			copy.setMaxOccurs(getMaxOccurs());
			return copy;
		}

		[LineNumberTable(new byte[]
		{
			159, 136, 79, 104, 107,
			108, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ElementWildcard(object config)
		{
			object obj = config;
			if (obj != null)
			{
				obj = ByteCodeHelper.DynamicCast(obj, getEnterpriseConfigurationClass());
			}
			// Creates a fresh Wildcard that carries the same configuration as the particle.
			wildcard = new Wildcard();
			wildcard.setConfiguration(config);
			setConfiguration(config);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 180, 104, 103
		})]
		public ElementWildcard(Wildcard wc)
		{
			// Only stores the given wildcard; this constructor sets no configuration on the
			// particle itself.
			wildcard = wc;
		}

		public virtual void setWildcard(Wildcard wildcard)
		{
			this.wildcard = wildcard;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(56)]
		public override bool isEmptiable()
		{
			// Emptiable only when minOccurs is 0; maxOccurs plays no part.
			return getMinOccurs() == 0 ? true : false;
		}

		public override bool isPointless(ModelGroup container)
		{
			return false;
		}

		public override Term getTerm()
		{
			return wildcard;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			34, 107
		})]
		public override bool fixup(SchemaCompiler compiler)
		{
			// No reference needs resolving, so the status goes straight to lar.
			setFixupStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.lar);
			return true;
		}

		public override void compile(SchemaCompiler compiler)
		{
		}

		[LineNumberTable(new byte[]
		{
			53, 103, 127, 15, 119,
			102, 119, 114, 99, 162,
			126, 98, 210, 114, 99,
			166, 127, 2, 98, 242,
			69
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override net.sf.saxon.type.SchemaType getElementParticleType(int elementName)
		{
			object obj = getConfiguration();
			// A non-matching name gives null. For a match: skip gives AnyType; strict gives the
			// global declaration's type, or null if the schema has none; any other value, such as
			// lax, gives the declared type or falls back to AnyType.
			if (wildcard.matches(elementName, true, (Configuration)obj, null))
			{
				if (java.lang.String.instancehelper_equals(wildcard.getProcessContents(), "skip"))
				{
					return AnyType.getInstance();
				}
				if (java.lang.String.instancehelper_equals(wildcard.getProcessContents(), "strict"))
				{
					PreparedSchema s0 = getSuperSchema(getConfiguration());
					ElementDecl sDecl = s0.getElementDecl(elementName);
					if (sDecl == null)
					{
						return null;
					}
					try
					{
						net.sf.saxon.type.SchemaType returnType = sDecl.getType();
						return returnType;
					}
					catch (MissingComponentException ex)
					{
						// An unchecked IllegalStateException with the same message replaces the
						// checked MissingComponentException, as in the lax branch below.
						throw new java.lang.IllegalStateException(java.lang.Throwable.instancehelper_getMessage(ex));
					}
				}
				PreparedSchema s1 = getSuperSchema(getConfiguration());
				ElementDecl decl = s1.getElementDecl(elementName);
				if (decl == null)
				{
					return AnyType.getInstance();
				}
				try
				{
					net.sf.saxon.type.SchemaType returnType2 = decl.getType();
					return returnType2;
				}
				catch (MissingComponentException ex3)
				{
					throw new java.lang.IllegalStateException(java.lang.Throwable.instancehelper_getMessage(ex3));
				}
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			96, 103, 127, 12, 148
		})]
		public override int getElementParticleCardinality(int elementName)
		{
			object obj = getConfiguration();
			// A match gets the particle's cardinality from minOccurs and maxOccurs; anything else
			// gives 8192, the same value ElementParticle returns.
			if (wildcard.matches(elementName, true, (Configuration)obj, null))
			{
				return Particle.computeParticleCardinality(getMinOccurs(), getMaxOccurs());
			}
			return 8192;
		}

		public override bool containsElementWildcard()
		{
			return true;
		}

		[Throws(new string[] { "net.sf.saxon.type.SchemaException" })]
		[LineNumberTable(new byte[]
		{
			159, 100, 162, 99, 136
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void gatherAllPermittedElements(IntHashSet result, bool ignoreWildcards)
		{
			// When wildcards are not ignored, -1 is added in place of any real fingerprint; named
			// elements are never added here.
			int defineAnyName = (ignoreWildcards ? 1 : 0);
			if (defineAnyName == 0)
			{
				result.add(-1);
			}
		}

		[LineNumberTable(187)]
		[Throws(new string[] { "net.sf.saxon.type.SchemaException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool validate(SchemaCompiler compiler)
		{
			return wildcard.validate(compiler);
		}

		[LineNumberTable(new byte[]
		{
			160, 81, 110, 107, 127,
			11, 127, 27, 108, 104
		})]
		[Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void serializeParticle(SchemaModelSerializer serializer)
		{
			// The wildcard's id is obtained before the element is opened and is written as the ref
			// attribute.
			string wid = serializer.getId(wildcard, false);
			serializer.startElement("elementWildcard");
			serializer.emitAttribute("minOccurs", new java.lang.StringBuilder().append("").append(getMinOccurs()).toString());
			// A negative maxOccurs is written as unbounded, e.g. max -1 gives
			// maxOccurs="unbounded".
			serializer.emitAttribute("maxOccurs", getMaxOccurs() >= 0 ? (new java.lang.StringBuilder().append("").append(getMaxOccurs()).toString()) : "unbounded");
			serializer.emitAttribute("ref", wid);
			serializer.endElement();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(204)]
		public virtual Function getTermComponentAsFunction()
		{
			return wildcard.getComponentAsFunction();
		}

		internal static java.lang.Class getEnterpriseConfigurationClass()
		{
			if (enterpriseConfigurationClass == null)
			{
				enterpriseConfigurationClass = ByteCodeHelper.DynamicClassLiteral("com.weldelia.config.EnterpriseConfiguration", getCallerId());
			}
			return enterpriseConfigurationClass;
		}

		internal static ikvm.@internal.CallerID getCallerId()
		{
			if (callerId == null)
			{
				callerId = new ElementWildcard.CallerIdImpl();
			}
			return callerId;
		}

		internal static PreparedSchema getSuperSchema(object configuration)
		{
			if (getSuperSchemaHandle == null)
			{
				// The method handle for getSuperSchema is found once by name and signature and
				// reused; each call invokes it on the given configuration object.
				getSuperSchemaHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object, PreparedSchema>>(5, "com.weldelia.config.EnterpriseConfiguration", "getSuperSchema", "()Lcom.weldelia.ee.schema.PreparedSchema;", getCallerId());
			}
			return getSuperSchemaHandle.Invoke(configuration);
		}

		private sealed class CallerIdImpl : ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
