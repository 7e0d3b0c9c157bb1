/*
 * Represents one element reference inside a content model: the particle points at an ElementDecl
 * through its target component name, and its minOccurs and maxOccurs both start at 1. fixup and
 * validate resolve that reference and pass the work on to the declaration. Progress is recorded in
 * the fixup and validation status fields, so a call that comes back through a cycle returns early.
 * compile acts only after validate has left the status at lar. The type, cardinality and
 * permitted-element queries compare an element fingerprint with the declaration and with each
 * member of its substitution group.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.transform;
using net.sf.saxon.type;
using net.sf.saxon.z;

namespace com.weldelia.ee.schema
{
	public class ElementParticle : Particle
	{
		/// <summary>
		/// Filled in on first use by getEnterpriseConfigurationClass and then reused, so the class
		/// lookup by name runs only once.
		/// </summary>
		internal static java.lang.Class enterpriseConfigurationClass;

		[SpecialName]
		private static ikvm.@internal.CallerID callerId;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"net.sf.saxon.type.MissingComponentException"})]
		[LineNumberTable(103)]
		public virtual ElementDecl getDeclaration()
		{
			// Resolves the target as an element declaration; getTerm and compile also reach the
			// declaration through this method.
			return (ElementDecl)getTarget();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(90)]
		public virtual string getName()
		{
			// Returns only the local part of the target's name; getNamespaceURI supplies the URI,
			// and getDisplayName gives the display form of the same name.
			return getTargetComponentName().getLocalPart();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(68)]
		public virtual string getDisplayName()
		{
			return getTargetComponentName().getDisplayName();
		}

		[LineNumberTable(new byte[]
		{
			2, 111, 108, 113, 108,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ElementParticle copy()
		{
			// The copy refers to the same ElementDecl object rather than a duplicate of it, and it
			// has no locator because null is passed.
			object configuration = getConfiguration();
			ElementParticle elementParticle = new ElementParticle(configuration, null);
			elementParticle.setTargetComponentName(getTargetComponentName());
			// setReference sets the target name again from the declaration, so the name set on the
			// line above is replaced by the declaration's own component name.
			elementParticle.setReference((ElementDecl)target);
			elementParticle.setMinOccurs(getMinOccurs());
			elementParticle.setMaxOccurs(getMaxOccurs());
			return elementParticle;
		}

		[LineNumberTable(new byte[]
		{
			159, 133, 79, 104, 103,
			103, 103, 103, 107
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ElementParticle(object config, SourceLocator locator)
		{
			object obj = config;
			if (obj != null)
			{
				obj = ByteCodeHelper.DynamicCast(obj, getEnterpriseConfigurationClass());
			}
			// Without further calls, a new particle means exactly one occurrence.
			setMinOccurs(1);
			setMaxOccurs(1);
			setLocator(locator);
			setConfiguration(config);
			symbolSpace = 801;
		}

		[LineNumberTable(new byte[]
		{
			64, 108, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setReference(ElementDecl declaration)
		{
			// The name is set before the target, so the two stay in step whenever the reference
			// changes.
			setTargetComponentName(declaration.getComponentName());
			setTarget(declaration);
		}

		[LineNumberTable(79)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getNamespaceURI()
		{
			return getTargetComponentName().getURI();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(127)]
		public override bool isEmptiable()
		{
			// Looks only at minOccurs. For example, min 0 and max 5 is emptiable, while min 1 is
			// not, whatever the declaration allows.
			return getMinOccurs() == 0 ? true : false;
		}

		public override bool isPointless(ModelGroup container)
		{
			return false;
		}

		[Throws(new[]
		{
			"net.sf.saxon.type.SchemaException",
			"net.sf.saxon.type.MissingComponentException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			91, 105
		})]
		public override void lookForCycles(java.util.Stack references, SchemaCompiler compiler)
		{
			// Does not use the references stack; a cycle check here comes down to trying to
			// resolve the reference.
			tryToResolve(compiler);
		}

		[LineNumberTable(new byte[]
		{
			103,
			98,
			109,
			107,
			110,
			99,
			107,
			130,
			136,
			107
		})]
		[Throws(new string[] { "net.sf.saxon.type.SchemaException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool fixup(SchemaCompiler compiler)
		{
			bool result = true;
			// Work is done only from status lao. Because laq is set first, a fixup that comes back
			// to this particle through the declaration skips the block, marks it lar and returns
			// true.
			if (getFixupStatus() == net.sf.saxon.type.SchemaComponent.ValidationStatus.lao)
			{
				setFixupStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.laq);
				ElementDecl declaration = (ElementDecl)PreparedSchema.validateReference(this, compiler, false);
				// An unresolvable reference ends at las and false, and the lar step below is
				// skipped.
				if (declaration == null)
				{
					setFixupStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.las);
					return false;
				}
				result = declaration.fixup(compiler);
			}
			// Any starting status other than lao arrives here directly and is recorded as lar with
			// result true.
			setFixupStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.lar);
			return result;
		}

		[LineNumberTable(new byte[]
		{
			160, 66, 191, 11, 162,
			130, 226, 72, 104, 103,
			200, 107, 162, 107, 109,
			117
		})]
		[Throws(new string[] { "net.sf.saxon.type.SchemaException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool validate(SchemaCompiler compiler)
		{
			// statusIndex turns the enum ordinal into a case number: lar gives 1, las 2, lau 3 and
			// laq 4, and every other status gives 0, which goes to default. laq returns true so
			// that recursive validation through a cycle ends.
			switch (ElementParticle.ValidationStatusSwitch.statusIndex[getValidationStatus().ordinal()])
			{
				case 1:
					return true;
				case 2:
				case 3:
					return false;
				case 4:
					return true;
				default:
				{
					if (!isResolved())
					{
						// A reference still unresolved after one try is marked lau, and later
						// calls return false through case 3.
						tryToResolve(compiler);
						if (!isResolved())
						{
							setValidationStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.lau);
							return false;
						}
					}
					// laq is set before delegating so a cycle that returns here stops at case 4
					// instead of recursing.
					setValidationStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.laq);
					bool result = getDeclaration().validate(compiler);
					setValidationStatus(result ? net.sf.saxon.type.SchemaComponent.ValidationStatus.lar : net.sf.saxon.type.SchemaComponent.ValidationStatus.las);
					return result;
				}
			}
		}

		[LineNumberTable(new byte[]
		{
			160, 108, 109, 129, 108,
			104, 103, 137
		})]
		[Throws(new string[] { "net.sf.saxon.type.SchemaException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void compile(SchemaCompiler compiler)
		{
			// Runs only after a successful validate. A simple type, or any type other than
			// UserComplexType, needs nothing compiled here.
			if (getValidationStatus() == net.sf.saxon.type.SchemaComponent.ValidationStatus.lar)
			{
				net.sf.saxon.type.SchemaType type = getDeclaration().getType();
				if (type is UserComplexType)
				{
					UserComplexType complexType = (UserComplexType)type;
					complexType.compile(compiler);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "net.sf.saxon.type.MissingComponentException" })]
		[LineNumberTable(239)]
		public override Term getTerm()
		{
			return getDeclaration();
		}

		[LineNumberTable(new byte[]
		{
			160, 140, 108, 105, 137,
			103, 124, 106, 138, 216,
			2, 98, 146
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override net.sf.saxon.type.SchemaType getElementParticleType(int elementFingerprint)
		{
			try
			{
				ElementDecl decl = (ElementDecl)getTarget();
				// An exact match with the target returns the declaration's type. Otherwise the
				// substitution group members are searched, and null comes back when nothing
				// matches. A MissingComponentException is rethrown unchecked as an
				// IllegalStateException carrying the same message.
				if (elementFingerprint == getTargetFingerprint())
				{
					return decl.getType();
				}
				java.util.Collection substitutionGroupMembers = decl.getSubstitutionGroupMembers();
				java.util.Iterator it = substitutionGroupMembers.iterator();
				while (it.hasNext())
				{
					ElementDecl iterDecl = (ElementDecl)it.next();
					if (iterDecl.getFingerprint() == elementFingerprint)
					{
						return iterDecl.getType();
					}
				}
			}
			catch (MissingComponentException e)
			{
				throw new java.lang.IllegalStateException(java.lang.Throwable.instancehelper_getMessage(e));
			}
			return null;
		}

		[LineNumberTable(new byte[]
		{
			160, 169, 105, 148, 108,
			103, 123, 105, 148, 98
		})]
		[Throws(new string[] { "net.sf.saxon.type.MissingComponentException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int getElementParticleCardinality(int elementName)
		{
			// Both the head element and any substitution group member get the particle's own
			// cardinality, built from minOccurs and maxOccurs; a fingerprint that matches neither
			// gives 8192.
			if (elementName == getTargetFingerprint())
			{
				return Particle.computeParticleCardinality(getMinOccurs(), getMaxOccurs());
			}
			ElementDecl decl = (ElementDecl)getTarget();
			java.util.Collection substitutionGroupMembers = decl.getSubstitutionGroupMembers();
			java.util.Iterator it = substitutionGroupMembers.iterator();
			while (it.hasNext())
			{
				ElementDecl iterDecl = (ElementDecl)it.next();
				if (iterDecl.getFingerprint() == elementName)
				{
					return Particle.computeParticleCardinality(getMinOccurs(), getMaxOccurs());
				}
			}
			return 8192;
		}

		public override bool containsElementWildcard()
		{
			return false;
		}

		[LineNumberTable(new byte[]
		{
			160, 201, 108, 109, 103,
			123, 109, 98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "net.sf.saxon.type.MissingComponentException" })]
		public override void gatherAllPermittedElements(IntHashSet result, bool ignoreWildcards)
		{
			// Adds the head's fingerprint and then every member of its substitution group.
			// ignoreWildcards is not consulted, since this particle has no wildcard.
			ElementDecl elementDecl = (ElementDecl)getTarget();
			result.add(elementDecl.getFingerprint());
			java.util.Collection substitutionGroupMembers = elementDecl.getSubstitutionGroupMembers();
			java.util.Iterator iterator = substitutionGroupMembers.iterator();
			while (iterator.hasNext())
			{
				ElementDecl child = (ElementDecl)iterator.next();
				result.add(child.getFingerprint());
			}
		}

		[LineNumberTable(325)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			java.lang.StringBuilder sb = new java.lang.StringBuilder();
			// For a target whose local name is item, this gives "ElementParticle item".
			sb.append("ElementParticle ");
			sb.append(getName());
			return sb.toString();
		}

		[LineNumberTable(new byte[]
		{
			160, 219, 107, 127, 11,
			127, 27, 120, 104
		})]
		[Throws(new string[]
		{
			"net.sf.saxon.trans.XPathException",
			"net.sf.saxon.type.MissingComponentException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void serializeParticle(SchemaModelSerializer serializer)
		{
			serializer.startElement("elementParticle");
			serializer.emitAttribute("minOccurs", new java.lang.StringBuilder().append("").append(getMinOccurs()).toString());
			// A negative maxOccurs is written as unbounded. For example, min 0 and max -1 give
			// minOccurs="0" maxOccurs="unbounded", and ref holds the serializer's id for the
			// target declaration.
			serializer.emitAttribute("maxOccurs", getMaxOccurs() >= 0 ? (new java.lang.StringBuilder().append("").append(getMaxOccurs()).toString()) : "unbounded");
			serializer.emitAttribute("ref", serializer.getId(getTarget(), false));
			serializer.endElement();
		}

		internal static java.lang.Class getEnterpriseConfigurationClass()
		{
			// Loads the class by name through the shared caller id the first time, then returns
			// the cached value.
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
				callerId = new ElementParticle.CallerIdImpl();
			}
			return callerId;
		}

		/// <summary>
		/// Static table that lets validate switch on ValidationStatus by ordinal. Slots that are
		/// never assigned stay 0, which selects the default branch.
		/// </summary>
		[SpecialName]
		[InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
		[EnclosingMethod(null, null, null)]
		[Modifiers(Modifiers.Super | Modifiers.Synthetic)]
		internal class ValidationStatusSwitch : java.lang.Object
		{
			[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
			internal static int[] statusIndex;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void ensureInitialized()
			{
			}

			[LineNumberTable(180)]
			static ValidationStatusSwitch()
			{
				// Sized to the number of enum constants, so every ordinal has a slot.
				statusIndex = new int[net.sf.saxon.type.SchemaComponent.ValidationStatus.values().Length];
				try
				{
					statusIndex[net.sf.saxon.type.SchemaComponent.ValidationStatus.lar.ordinal()] = 1;
				}
				catch (Exception x)
				{
					// A NoSuchFieldError for a missing constant is swallowed so its slot stays 0;
					// any other exception is rethrown.
					if (ByteCodeHelper.MapException<java.lang.NoSuchFieldError>(x, ByteCodeHelper.MapFlags.Unused) == null)
					{
						throw;
					}
				}
				try
				{
					statusIndex[net.sf.saxon.type.SchemaComponent.ValidationStatus.las.ordinal()] = 2;
				}
				catch (Exception x)
				{
					if (ByteCodeHelper.MapException<java.lang.NoSuchFieldError>(x, ByteCodeHelper.MapFlags.Unused) == null)
					{
						throw;
					}
				}
				try
				{
					statusIndex[net.sf.saxon.type.SchemaComponent.ValidationStatus.lau.ordinal()] = 3;
				}
				catch (Exception x)
				{
					if (ByteCodeHelper.MapException<java.lang.NoSuchFieldError>(x, ByteCodeHelper.MapFlags.Unused) == null)
					{
						throw;
					}
				}
				try
				{
					statusIndex[net.sf.saxon.type.SchemaComponent.ValidationStatus.laq.ordinal()] = 4;
				}
				catch (Exception x)
				{
					if (ByteCodeHelper.MapException<java.lang.NoSuchFieldError>(x, ByteCodeHelper.MapFlags.Unused) == null)
					{
						throw;
					}
				}
			}

			internal ValidationStatusSwitch()
			{
			}
		}

		private sealed class CallerIdImpl : ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
