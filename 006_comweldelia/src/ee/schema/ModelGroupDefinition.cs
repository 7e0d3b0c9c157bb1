using com.weldelia.ee.schema;
using IKVM.Attributes;
using javax.xml.transform;
using net.sf.saxon.expr;
using net.sf.saxon.expr.parser;
using net.sf.saxon.functions;
using net.sf.saxon.om;
using net.sf.saxon.trans;
using net.sf.saxon.type;
using net.sf.saxon.value;

namespace com.weldelia.ee.schema
{

	/// <summary>
	/// A model group definition (named group) in the schema
	/// </summary>
	[Implements(new string[] { "com.weldelia.ee.schema.SerializableSchemaComponent" })]

	public class ModelGroupDefinition : ModelGroup, SerializableSchemaComponent
	{
		// Must be set through setModelGroupName before getName, getTargetNamespace, serialize or
		// lookForCycles are called, because those dereference it without a null check.
		private net.sf.saxon.om.StructuredQName modelGroupName;
		// Stays null unless this group redefines another one. When it is set, validate requires
		// this group's content to be a valid restriction of the redefined group's content.
		private ModelGroupDefinition redefinedModelGroupDefinition;

		/// <summary>
		/// Get a representation of this schema component as a function item. The function item
		/// takes a string representing the property name as input and delivers the value of that
		/// property as output.
		/// <para>
		/// The properties available include all those defined in XSLT 3.0 for the
		/// <code>saxon:schema-component()</code> function. The available properties
		/// are implementation specific. Additional properties may be used to expose
		/// any additional information about schema components that is retained
		/// by a particular schema-aware XSLT processor.
		/// </para>
		/// <para>
		/// The semantics of this function are subject to change in future releases.
		/// </para>
		/// </summary>
		/// <returns>a function item of type saxon:schema-component-type.  </returns>

		public override net.sf.saxon.om.Function getComponentAsFunction()
		{
			// The callable keeps a reference to this definition and looks up each property only
			// when it is called. The arity of 1 matches the single property-name argument.
			ComponentPropertyFunction callable = new ComponentPropertyFunction(this);
			return new CallableFunction(1, callable, COMPONENT_FUNCTION_TYPE);
		}

		/// <summary>
		/// Get the local name. Always returns a non-zero-length string
		/// </summary>
		/// <returns> the local name of the name of the model group definition. </returns>

		public virtual string getName()
		{
			return modelGroupName.getLocalPart();
		}

		/// <summary>
		/// Get the target namespace. Always returns a string which may be zero-length (meaning
		/// there is no target namespace) or non-zero-length (the typical case)
		/// </summary>
		/// <returns> the target namespace of the name of the model group definition </returns>

		public virtual string getTargetNamespace()
		{
			return modelGroupName.getURI();
		}

		// Exposes the inherited ModelGroup view, so the "model group" property can hand back the
		// group's content. Calling getComponentAsFunction here would return this definition's own
		// property function instead.
		internal net.sf.saxon.om.Function getBaseComponentAsFunction()
		{
			return base.getComponentAsFunction();
		}

		public virtual StructuredQName getModelGroupName()
		{
			return modelGroupName;
		}

		/// <summary>
		/// Construct an ModelGroupDefinition </summary>
		/// <param name="config"> the Configuration that manages this type </param>
		/// <param name="locator"> </param>

		public ModelGroupDefinition(object config, SourceLocator locator)
		{
			setLocator(locator);
			setConfiguration(config);
		}

		/// <summary>
		/// Sets the model group definition that is redefined by this model
		/// group, or null if this group is not a redefinition.
		/// </summary>

		public virtual void setRedefinedModelGroupDefinition(ModelGroupDefinition other)
		{
			redefinedModelGroupDefinition = other;
		}

		public virtual void setModelGroupName(StructuredQName nameCode)
		{
			modelGroupName = nameCode;
		}

		/// <summary>
		/// Test whether the group is emptiable, that is, whether it permits empty sequences.
		/// </summary>
		/// <returns> true if the model group is emptiable. May only be called successfully after
		/// the model groups contained by this group have been resolved (that is, after
		/// calling lookForCycles()).
		/// </returns>
		/// <exception cref="MissingComponentException"> if the particles in this group reference
		/// model group definitions in the schema that are not found </exception>

		public override bool isEmptiable()
		{
			// Every particle must be emptiable. An empty particle list therefore yields true.
			java.util.Iterator iter = getParticles().iterator();
			while (iter.hasNext())
			{
				Particle particle = (Particle) iter.next();
				if (!particle.isEmptiable())
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Test whether the group is "pointless", that is, a particle whose effect is the same as no particle at all.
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

		public override bool isPointless(ModelGroup container)
		{
			return contentModel.isEmpty() || contentModel.size() == 1;
		}

		/// <summary>
		/// Check that the ModelGroup contains no circular references </summary>
		/// <param name="references"> a Vector representing the chain of references via model groups. This method
		///                   must check that the current component is not included in this Vector. If checking succeeds, the
		///                   method must add the current component to this vector and then invoke lookForCycles() on the component.
		///                   supplied Vector. </param>
		/// <param name="compiler"> provides supporting functions, including diagnostics, and access to the visited element table for
		///                 schema components that can reference other schema components (memberTypes of a union, supertype of a complexType
		///                 constraint of an element etc)
		/// </param>
		///  
		/// <exception cref="net.sf.saxon.type.SchemaException"> if the component contains a circular set of references. This exception should not
		///                         be thrown if the caller is either checking a circular element, or the caller is checking a circular model group
		///                         definition, but not both. </exception>
		/// <exception cref="MissingComponentException"> if the particles in this group reference
		/// model group definitions in the schema that are not found </exception>

		public override void lookForCycles(java.util.Stack references, SchemaCompiler compiler)
		{
			// Finding this definition already on the chain means the walk has come back to it
			// through its own particles.
			if (references.contains(this))
			{
				string message = "The definition of group " + Err.wrap(getModelGroupName().getDisplayName()) + " is circular";
				// The content is replaced with an empty list before throwing, so any later walk
				// over this group finds no particles and cannot follow the cycle again. Because of
				// this, validate will then report the group as having no compositor.
				contentModel = new java.util.ArrayList(20);
				throw new net.sf.saxon.type.SchemaException(message, this);
			}
			base.lookForCycles(references, compiler);
		}

		/// <summary>
		/// Check that the model group is valid
		/// </summary>
		/// <returns> true if valid. May assume that the model group has already been checked for circularity. </returns>
		/// <exception cref="MissingComponentException"> if the particles used in this model group reference
		/// schema components in the schema that are not found </exception>

		public override bool validate(SchemaCompiler compiler)
		{
			bool ok = true;
			if (!isValidationNeeded())
			{
				return true;
			}
			// This is set before any nested validation starts. Every return path below ends with
			// VALIDATED or INVALID.
			setValidationStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.BEING_VALIDATED);

			// An empty content model means no all, sequence or choice child was present. It is
			// reported without running the base validation.
			if (contentModel == null || contentModel.isEmpty())
			{
				string message = "The group should contain 'all' or 'sequence' or 'choice'";
				compiler.error(message, this);
				setValidationStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.INVALID);
				return false;
			}

			// Each group is wrapped in a complex type derived from xs:anyType, with a particle
			// pointing straight at the group. This lets the complex-type subsumption test compare
			// the two contents. Both wrappers share the same base type reference.
			if (redefinedModelGroupDefinition != null)
			{
				TypeReference ctr = new TypeReference(StandardNames.XS_ANY_TYPE, getConfiguration(), this);
				ctr.setTarget(net.sf.saxon.type.AnyType.getInstance());
				UserComplexType redefiningGroup = new UserComplexType(compiler.getConfiguration(), this);
				ModelGroupParticle intermediary = new ModelGroupParticle(compiler.getConfiguration(), null);
				intermediary.setTarget(this);
				redefiningGroup.setParticle(intermediary);
				redefiningGroup.setVariety(2);
				redefiningGroup.setBaseTypeReference(ctr);
				// Both wrappers are validated before isSubsumedBy compares them. Only a non-null
				// message from that comparison marks this group invalid.
				redefiningGroup.validate(compiler);

				UserComplexType redefinedGroup = new UserComplexType(compiler.getConfiguration(), redefinedModelGroupDefinition);
				ModelGroupParticle intermediary2 = new ModelGroupParticle(compiler.getConfiguration(), null);
				intermediary2.setTarget(redefinedModelGroupDefinition);
				redefinedGroup.setParticle(intermediary2);
				redefinedGroup.setVariety(2);
				redefinedGroup.setBaseTypeReference(ctr);
				redefinedGroup.validate(compiler);
				// A null result means the redefining content is subsumed by the redefined content.
				// Any other value explains the mismatch and is appended to the error text.
				string msg = redefiningGroup.isSubsumedBy(redefinedGroup, compiler);
				if (msg != null)
				{
					compiler.error("Group " + getName() + " is not a valid restriction of the group that it redefines. " + msg, this);
					ok = false;
				}
			}

			// The base validation still runs after a failed restriction check, so errors inside
			// the content are reported too. The final status combines both results.
			ok &= base.validate(compiler);
			setValidationStatus(ok ? net.sf.saxon.type.SchemaComponent.ValidationStatus.VALIDATED : net.sf.saxon.type.SchemaComponent.ValidationStatus.INVALID);
			return ok;
		}

		public virtual bool isSameGroup(ModelGroupDefinition other)
		{
			// Two distinct objects count as the same group when both the name and the source
			// location match. A non-null other is required once the identity test fails.
			return this == other || (getModelGroupName().equals(other.getModelGroupName()) && hasSameLocation(other));
		}

		/// <summary>
		/// Produce a string representation of the schema component, depending on the value of the "terse"
		/// serialization option
		/// </summary>
		/// <param name="serializer"> object holding the serialization options </param>
		/// <exception cref="net.sf.saxon.trans.XPathException"> if a dynamic error occurs </exception>

		public override void serialize(SchemaModelSerializer serializer)
		{

			// The same id is what ModelGroupParticle.serializeParticle emits as its ref attribute.
			// Particles that use this definition link to this element through it.
			string id = serializer.getId(this, true);
			serializer.startElement("modelGroupDefinition");
			serializer.emitAttribute("id", id);
			serializer.emitAttribute("name", getName());
			// A zero-length namespace means there is no target namespace, so the attribute is
			// omitted instead of being written empty.
			if (getTargetNamespace() != null && !"".Equals(getTargetNamespace()))
			{
				serializer.emitAttribute("targetNamespace", getTargetNamespace());
			}

			java.util.Iterator iter = getParticles().iterator();
			while (iter.hasNext())
			{
				Particle particle = (Particle) iter.next();
				particle.serializeParticle(serializer);
			}
			serializer.endElement();
		}

		public override string getCompositorName()
		{
			return "modelGroupDefinition";
		}

		/// <summary>
		/// Delivers the value of a named property of the model group definition
		/// </summary>

		internal class ComponentPropertyFunction : java.lang.Object, Callable
		{
			internal ModelGroupDefinition definition;

			internal ComponentPropertyFunction(ModelGroupDefinition definition)
			{
				this.definition = definition;
			}

			public virtual Sequence call(XPathContext context, Sequence[] arguments)
			{
				// Only the first item of the single argument is read as the property name. Names
				// must match exactly, including the space in "target namespace".
				string property = arguments[0].head().getStringValue();
				switch (property)
				{
				case "class":
					return new StringValue("Model Group Definition");
				case "implementation":
					// Exposes the definition object itself, not a copy of its properties.
					return new ObjectValue(definition);
				case "name":
					return new StringValue(definition.getName(), BuiltInAtomicType.NCNAME);
				case "target namespace":
					return new AnyURIValue(definition.getTargetNamespace());
				case "model group":
					return definition.getBaseComponentAsFunction();
				default:
					// An unrecognised property name gives an empty sequence, not an error.
					return EmptySequence.getInstance();
				}
			}
		}
	}
}
