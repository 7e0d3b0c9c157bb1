using com.weldelia.config;
using com.weldelia.ee.schema;
using IKVM.Attributes;
using javax.xml.transform;
using net.sf.saxon.expr;
using net.sf.saxon.om;
using net.sf.saxon.trans;
using net.sf.saxon.type;
using net.sf.saxon.value;
using net.sf.saxon.z;

namespace com.weldelia.ee.schema
{

	/// <summary>
	/// A particle whose term is a model group. The group is either looked up by name during
	/// resolution or set directly as the target, and the target stays null until one of these
	/// happens.
	/// </summary>
	public class ModelGroupParticle : Particle
	{

		/// <summary>
		/// Get the model group in this particle
		/// </summary>
		/// <returns> the model group </returns>
		/// <exception cref="MissingComponentException"> if the model group is defined in the schema, but
		///    cannot be found </exception>

		public virtual ModelGroup getGroup()
		{
			// Goes through getTarget, so an unresolved particle raises MissingComponentException
			// here. Every method below that calls getGroup has the same precondition.
			return (ModelGroup) getTarget();
		}

		public override void tryToResolve(SchemaCompiler compiler)
		{
			// The prepared schema is searched first, and the configuration's super schema only
			// when the name is not found there. If neither has it, target stays null and no error
			// is raised here. The cast requires an EnterpriseConfiguration.
			if (target == null)
			{
				target = compiler.getPreparedSchema().getGroup(getTargetComponentName());
			}
			if (target == null)
			{
				target = ((EnterpriseConfiguration) compiler.getConfiguration()).getSuperSchema().getGroup(getTargetComponentName());
			}
		}

		public override bool isResolved()
		{
			return target != null;
		}

		public override SchemaComponent getTarget()
		{
			if (target == null)
			{
				// An unresolved target is signalled by an exception, never by returning null.
				throw new MissingComponentExceptionImpl(this);
			}
			return target;
		}

		/// <summary>
		/// Construct an ModelGroupParticle </summary>
		/// <param name="config"> the Configuration that manages this type </param>
		/// <param name="locator"> </param>

		public ModelGroupParticle(object config, SourceLocator locator)
		{
			setLocator(locator);
			setConfiguration(config);
		}

		/// <summary>
		/// Check that the model references contains no circular references </summary>
		/// <param name="references"> a Vector representing the chain of references via model groups. This method
		///                   must check that the current component is not included in this Vector. If checking succeeds, the
		///                   method must add the current component to this vector and then invoke lookForCycles() on the component.
		///                   supplied Vector. </param>
		/// <param name="compiler"> provides supporting functions, including diagnostics, and access to the visited element table for
		///                 schema components that can reference other schema components (memberTypes of a union, supertype of a complexType
		///                 constraint of an element etc)
		/// </param>
		/// <exception cref="net.sf.saxon.type.SchemaException"> if the component contains a circular set of references. This exception should not
		///                         be thrown if the caller is either checking a circular element, or the caller is checking a circular model group
		///                         definition, but not both. </exception>
		///  <exception cref="MissingComponentException"> if the components referred to in this particle have not been
		/// found </exception>

		public override void lookForCycles(java.util.Stack references, SchemaCompiler compiler)
		{
			if (references.contains(this))
			{
				string message = "The definition of group " + Err.wrap(getTargetComponentName().getDisplayName()) + " is circular";
				throw new net.sf.saxon.type.SchemaException(message);
			}
			// Resolution is attempted here so that cycle checking can run before fixup. A particle
			// that still cannot be resolved is skipped without an error.
			tryToResolve(compiler);
			if (isResolved())
			{
				getGroup().lookForCycles(references, compiler);
			}
		}

		/// <summary>
		/// Get the symbol space of the resolved term
		/// </summary>
		/// <returns> the symbol space of model groups </returns>

		public override int getSymbolSpace()
		{
			return 804;
		}

		/// <summary>
		/// Test whether the particle is emptiable, that is, whether it permits empty sequences.
		/// </summary>
		/// <returns> true if the particle is emptiable </returns>
		/// <exception cref="MissingComponentException"> if the term supplied to the constructor is a model group that
		///    references schema objects that cannot be located </exception>

		public override bool isEmptiable()
		{
			// With minOccurs 0 the group is never consulted, so this answer does not require the
			// group to be resolved.
			return getMinOccurs() == 0 || getGroup().isEmptiable();
		}

		public override bool fixup(SchemaCompiler compiler)
		{
			// A null result leaves the particle INVALID, and the cycle check is skipped.
			SchemaComponent comp = PreparedSchema.validateReference(this, compiler, false);
			if (comp == null)
			{
				setFixupStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.INVALID);
				return false;
			}
			// Each fixup starts the cycle check from an empty chain.
			lookForCycles(new java.util.Stack(), compiler);
			setFixupStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.VALIDATED);
			return true;
		}

		/// <summary>
		/// Test whether the particle is "pointless", that is, a particle whose effect is the same as no particle at all.
		/// <para>
		/// This may return true if <code>maxOccurs==minOccurs==0</code>, or if the model group has an empty list of particles,
		/// or if it has a single particle with <code>maxOccurs==minOccurs==1</code> and the target term is itself a model group
		/// that is pointless.
		/// </para>
		/// <para>
		/// Optionally, simplify the model group by removing the pointless particle. It is the responsibility of the caller to
		/// notify all parents that this has been done.
		/// </para>
		/// </summary>
		/// <param name="container"> the parent model group; null if there is no parent. Used for simplification </param>
		/// <returns> true if the model group is a pointless one that should be removed. If a non-null container is supplied,
		/// the caller is responsible, in this case, for adjusting all parent model groups and particles to point instead to the
		/// contained Term. If a null container is supplied, the model group itself is deemed to be the effective term of the parent
		/// (that is, the "transparent" member in the containment hierarchy). This occurs, for example, for a model group
		/// that is a member of a particle whose maxOccurs=minOccurs=1. In this case, the model group should still be removed on
		/// simplification of its parent, because "removal" in this case effectively means removing credit for the particle
		/// whose maxOccurs=minOccurs=1
		/// </returns>
		/// <exception cref="MissingComponentException"> if the term supplied to the constructor is a model group that
		/// references schema objects which cannot be located </exception>

		public override bool isPointless(ModelGroup container)
		{
			// Only a particle occurring exactly once can be transparent. For example, minOccurs 0
			// or maxOccurs 2 returns false without touching the group.
			return getMinOccurs() == 1 && getMaxOccurs() == 1 && getGroup().isPointless(container);
		}

		/// <summary>
		/// Get the required type of elements matching this particle, if this is known statically
		/// </summary>
		/// <param name="elementName"> the fingerprint of the element in question </param>
		/// <returns> the required type if the element is recognized, or null if no element with the given
		/// name can appear </returns>
		/// <exception cref="MissingComponentException"> if the model group contained in this particle references schema
		///    elements or other schema components that cannot be found </exception>

		public override SchemaType getElementParticleType(int elementName)
		{
			return getGroup().getElementParticleType(elementName);
		}

		/// <summary>
		/// Get the cardinality of child elements having a given name (the starting point
		/// for a schema-aware path expression)
		/// </summary>
		/// <param name="elementName"> the name of the child element </param>
		/// <returns> exactly one, if a child element with the given name is required; zero or one,
		/// if such a child element is permitted; zero or more, if such a child element
		/// may be required but repetitions are allowed; zero, if there must be no such
		/// child element
		/// </returns>
		/// <exception cref="MissingComponentException"> if the model group contained in the particle
		/// references schema components that cannot be located </exception>

		public override int getElementParticleCardinality(int elementName)
		{
			int gcard = getGroup().getElementParticleCardinality(elementName);
			// The group's cardinality for the name is scaled by this particle's occurrence range.
			// For example, a group requiring exactly one such child inside a particle with
			// minOccurs 0 and maxOccurs 1 gives zero or one.
			return Cardinality.multiply(gcard, Particle.computeParticleCardinality(getMinOccurs(), getMaxOccurs()));
		}

		/// <summary>
		/// Check whether the term contained in this particle returns elements named by a wildcard </summary>
		/// <returns> true if there are wildcards </returns>
		/// <exception cref="MissingComponentException"> if the model group contained in the particle references schema
		///    elements or other schema components that cannot be found </exception>

		public override bool containsElementWildcard()
		{
			return getGroup().containsElementWildcard();
		}

		/// <summary>
		/// Ask whether the model group delivers the elements that match a particular Particle </summary>
		/// <param name="result"> the set of permitted hashcodes, identifying element names (and node kind). This method
		///               returns the set of such hashcodes that identify the child node names permitted by this particle. If
		///               the set of element names cannot be determined statically, the method adds all child element names. </param>
		/// <param name="ignoreWildcards"> true if wildcards are to be ignored: that is, if only explicit element names are to be added
		///                       to the set. This is appropriate when checking for unique particle attribution, since elements
		///                       read from a source document will always match the explicit element name in the content model
		///                       </param>
		/// <exception cref="MissingComponentException"> if the model group contained in the particle references schema
		///    elements or other schema components that cannot be found </exception>

		public override void gatherAllPermittedElements(IntHashSet result, bool ignoreWildcards)
		{
			bool ignoreWild = ignoreWildcards;
			getGroup().gatherAllPermittedElements(result, ignoreWild);
		}

		/// <summary>
		/// Mark any subparticles appearing anywhere in the subtree rooted at this particle as being "vulnerable".
		/// This refers to the UPA checking rules which eliminate particles that compete with a greedy repeating particle.
		/// If this particle is a greedy repeating particle, then subparticles within it are vulnerable unless this repeating
		/// particle is the only thing inside its enclosing model group or model group definition.
		/// </summary>
		/// <exception cref="MissingComponentException"> if the model group contained in the particle references schema
		///    elements or other schema components that cannot be found </exception>

		public override void markVulnerableSubParticles()
		{
			// -1 stands for unbounded, as serializeParticle shows. maxOccurs 2 or unbounded makes
			// the subparticles vulnerable, while 0 or 1 passes false.
			bool vulnerable = getMaxOccurs() > 1 || getMaxOccurs() == -1;
			getGroup().markVulnerableSubParticles(vulnerable);
		}

		/// <summary>
		/// Validate this component
		/// </summary>

		public override bool validate(SchemaCompiler compiler)
		{
			// VALIDATED returns true without repeating the work. BEING_VALIDATED returns false,
			// which stops recursion that reaches this particle again. INVALID stays false.
			net.sf.saxon.type.SchemaComponent.ValidationStatus status = getValidationStatus();
			if (status == net.sf.saxon.type.SchemaComponent.ValidationStatus.VALIDATED)
			{
				return true;
			}
			if (status == net.sf.saxon.type.SchemaComponent.ValidationStatus.BEING_VALIDATED)
			{
				return false;
			}
			if (status == net.sf.saxon.type.SchemaComponent.ValidationStatus.INVALID)
			{
				return false;
			}
			// The returned group is used only when the reference has been resolved. The cast
			// requires the target to be a ModelGroup.
			ModelGroup group = (ModelGroup) PreparedSchema.validateReference(this, compiler, false);
			if (isResolved())
			{
				bool ok = group.validate(compiler);
				if (ok)
				{
					// A repeated group whose first particle wraps an AllModelGroup is rejected.
					// Only the first particle is inspected.
					if (getMaxOccurs() == -1 || getMaxOccurs() > 1)
					{
						java.util.List p2 = group.getParticles();
						if (!p2.isEmpty())
						{
							Particle contentParticle = (Particle) p2.get(0);
							if (contentParticle is ModelGroupParticle && contentParticle.getTerm() is AllModelGroup)
							{
								compiler.error("A group defined using <xs:all> cannot occur more than once", this);
								ok = false;
							}
						}
					}
				}
				// Marking happens whether or not the checks above succeeded, as long as the
				// particle can repeat.
				if (getMaxOccurs() > 1 || getMaxOccurs() == -1)
				{
					group.markVulnerableSubParticles(true);
				}
				return ok;
			}
			// An unresolved reference makes the particle INVALID, so later calls return false at
			// the status check.
			setValidationStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.INVALID);
			return false;
		}

		/// <summary>
		/// Compile the referenced model group
		/// </summary>

		public override void compile(SchemaCompiler compiler)
		{
			((ModelGroup) getTarget()).compile(compiler);
		}

		/// <summary>
		/// Get the Model group or element declaration in this particle
		/// </summary>
		/// <returns> the term </returns>
		/// <exception cref="MissingComponentException"> if the model group is not defined in the schema at this location (but
		///     may be when imports are considered) </exception>

		public override Term getTerm()
		{
			return getGroup();
		}

		/// <summary>
		/// Elaborate an element declaration if necessary by tunneling into a model group contained in this particle
		/// </summary>
		/// <param name="compiler"> the compiler </param>
		/// <exception cref="SchemaException">  </exception>
		/// <exception cref="MissingComponentException"> if the model group contained in the particle references schema
		///    elements or other schema components that cannot be found </exception>

		public override void elaborate(SchemaCompiler compiler)
		{
			getGroup().elaborate(compiler);
		}

		/// <summary>
		/// Produce a string representation of the particle, depending on the value of the "terse"
		/// serialization option
		/// </summary>
		/// <param name="serializer"> object holding the serialization options </param>
		/// <exception cref="net.sf.saxon.trans.XPathException"> if a dynamic error occurs </exception>

		public override void serializeParticle(SchemaModelSerializer serializer)
		{

			serializer.startElement("modelGroupParticle");
			serializer.emitAttribute("minOccurs", "" + getMinOccurs());
			// -1 is written as "unbounded". Any other value is written as its decimal text, for
			// example 3 as "3".
			serializer.emitAttribute("maxOccurs", getMaxOccurs() >= 0 ? "" + getMaxOccurs() : "unbounded");
			// A named definition is written as a reference to the id its own serialize method
			// emits. Any other group is written inline.
			if (getGroup() is ModelGroupDefinition)
			{
				serializer.emitAttribute("ref", serializer.getId(getGroup(), false));
			}
			else
			{
				getGroup().serialize(serializer);
			}
			serializer.endElement();
		}
	}
}
