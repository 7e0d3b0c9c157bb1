/*
 * Represents one attribute declaration in a compiled schema. Setters fill in its name,
 * fingerprint, type reference, value constraint, containment and inheritable flag, and getters
 * expose them to the rest of the schema processor. Its type is held through a TypeReference: fixup
 * resolves it, and validate then checks it, unwraps a SimpleTypeDefinition, and type-checks any
 * fixed or default value against the resolved simple type. Because validate reads the fixup status
 * that fixup sets, fixup has to run first. Schema-component properties are answered by keyword
 * through two private methods reached via small Callable wrappers, and serialize writes the
 * declaration as an attribute element.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ikvm.@internal;

namespace com.weldelia.ee.schema
{
	/// <summary>
	/// The constructor fixes only the configuration and whether the declaration is global. All
	/// other state arrives through setters after construction, so getters that dereference
	/// attributeName or simpleTypeRef need the matching setter called first.
	/// </summary>
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "com.weldelia.ee.schema.ComponentWithValueConstraint", "com.weldelia.ee.schema.UserSchemaComponent", "com.weldelia.ee.schema.SerializableSchemaComponent", "net.sf.saxon.type.SchemaDeclaration" })]
	public sealed class AttributeDecl : global::com.weldelia.ee.schema.SchemaStructure, global::com.weldelia.ee.schema.ComponentWithValueConstraint, global::com.weldelia.ee.schema.UserSchemaComponent, global::net.sf.saxon.type.SchemaComponent, global::com.weldelia.ee.schema.SerializableSchemaComponent, global::net.sf.saxon.type.SchemaDeclaration
	{
		// Casts whatever simpleTypeRef currently targets to SimpleType. Before setSimpleType or
		// setTypeReference has run, simpleTypeRef is null and this call throws.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "net.sf.saxon.type.MissingComponentException" })]
		[global::IKVM.Attributes.LineNumberTableAttribute(259)]
		public global::net.sf.saxon.type.SimpleType getSimpleType()
		{
			return (global::net.sf.saxon.type.SimpleType)this.simpleTypeRef.getTarget();
		}
		
		// Dereferences attributeName, so setAttributeName must have been called; getName and
		// getTargetNamespace share this precondition.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(188)]
		public string getDisplayName()
		{
			return this.attributeName.getDisplayName();
		}
		
		// Either passed in by the caller or allocated from the name pool by setAttributeName, and
		// zero until one of those runs.
		public int getFingerprint()
		{
			return this.fingerprint;
		}
		
		public global::com.weldelia.ee.schema.ValueConstraint getValueConstraint()
		{
			return this.valueConstraint;
		}
		
		public global::net.sf.saxon.om.NamespaceResolver getNamespaceResolver()
		{
			return this.namespaceResolver;
		}
		
		// Read by serialize, by the "target namespace" property and by isSameDeclaration.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(177)]
		public string getTargetNamespace()
		{
			return this.attributeName.getURI();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(166)]
		public string getName()
		{
			return this.attributeName.getLocalPart();
		}
		
		// Same result as getSimpleType. The bridge method and the SchemaDeclaration implementation
		// reach the type through here.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "net.sf.saxon.type.MissingComponentException" })]
		[global::IKVM.Attributes.LineNumberTableAttribute(271)]
		public global::net.sf.saxon.type.SimpleType getType()
		{
			return this.getSimpleType();
		}
		
		public bool isGlobal()
		{
			return this.@global;
		}
		
		public bool isInheritable()
		{
			return this.inheritable;
		}
		
		public global::com.weldelia.ee.schema.UserComplexType getContainingComplexType()
		{
			return this.containingComplexType;
		}
		
		// Delegates to the static fwm on ComponentWithValueConstraint with this declaration.
		// serialize emits a non-null result as the "default" attribute.
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public string getDefaultValueLexicalForm()
		{
			return global::com.weldelia.ee.schema.ComponentWithValueConstraint.fwm(this);
		}
		
		// Delegates to the static fwj; getComponentProperty calls it with this declaration as the
		// component argument.
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public global::net.sf.saxon.om.Sequence getValueConstraintAsFunction(global::com.weldelia.ee.schema.ComponentWithValueConstraint component)
		{
			return global::com.weldelia.ee.schema.ComponentWithValueConstraint.fwj(this, component);
		}
		
		public global::com.weldelia.ee.schema.AttributeGroupDecl getContainingAttributeGroup()
		{
			return this.containingAttributeGroup;
		}
		
		// Cache filled on first use by getEnterpriseConfigurationClass.
		internal static global::java.lang.Class enterpriseConfigurationClass;
		
		// Answers a component-property lookup by reading the first argument's head item as a
		// property name and matching it exactly. A name with different case or extra spaces falls
		// to the default branch and yields the empty sequence. For example, "class" gives the
		// string "Attribute Declaration", "implementation" wraps this object, and "inheritable"
		// gives the boolean flag.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "net.sf.saxon.trans.XPathException" })]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 152, 110, 159, 160, 222, 157, 137, 159, 13, 159, 4, 145, 237, 85, 142, 138, 142 })]
		private global::net.sf.saxon.om.Sequence getComponentProperty(global::net.sf.saxon.expr.XPathContext context, global::net.sf.saxon.om.Sequence[] arguments)
		{
			string text = arguments[0].head().getStringValue();
			switch (text)
			{
			case "class":
				return new global::net.sf.saxon.value.StringValue(global::java.lang.CharSequence.Cast("Attribute Declaration"));
			case "implementation":
				return new global::net.sf.saxon.value.ObjectValue(this);
			case "name":
				// The local name is returned as a string value typed with BuiltInAtomicType.kwd
				// instead of a plain untyped string.
				return new global::net.sf.saxon.value.StringValue(global::java.lang.CharSequence.Cast(this.getName()), global::net.sf.saxon.type.BuiltInAtomicType.kwd);
			case "target namespace":
				// The namespace URI part of the name, returned as an anyURI value.
				return new global::net.sf.saxon.value.AnyURIValue(global::java.lang.CharSequence.Cast(this.getTargetNamespace()));
			case "type definition":
				this.getType();
				throw new global::java.lang.NoSuchMethodError("net.sf.saxon.type.SimpleType.getComponentAsFunction()Lnet.sf.saxon.om.Function;");
			case "scope":
				global::net.sf.saxon.expr.Callable scopeCallable = new AttributeDecl.ScopePropertyCallable(this);
				throw new global::java.lang.NoSuchFieldError("com.weldelia.ee.schema.AttributeDecl.COMPONENT_FUNCTION_TYPE");
			case "value constraint":
				// Passes this declaration as its own component, so the result reflects
				// valueConstraint.
				return this.getValueConstraintAsFunction(this);
			case "inheritable":
				return global::net.sf.saxon.value.BooleanValue.get(this.isInheritable());
			default:
				return global::net.sf.saxon.value.EmptySequence.getInstance();
			}
		}
		
		// Answers properties of the declaration's scope. "class" is "Scope", "variety" is "global"
		// or "local" from the constructor's flag, and "parent" is chosen in order of precedence.
		// Any other name gives the empty sequence.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "net.sf.saxon.trans.XPathException" })]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 166, 110, 159, 87, 157, 159, 18, 104, 104, 104, 110, 104, 142, 168 })]
		private global::net.sf.saxon.om.Sequence getScopeProperty(global::net.sf.saxon.expr.XPathContext context, global::net.sf.saxon.om.Sequence[] arguments)
		{
			string text = arguments[0].head().getStringValue();
			switch (text)
			{
			case "class":
				return new global::net.sf.saxon.value.StringValue(global::java.lang.CharSequence.Cast("Scope"));
			case "variety":
				return new global::net.sf.saxon.value.StringValue(global::java.lang.CharSequence.Cast((!this.isGlobal()) ? "local" : "global"));
			// Trace: a global declaration gives the empty sequence even if a parent was set. A
			// local one gives the containing complex type's function if set, otherwise the
			// containing attribute group's, otherwise the empty sequence.
			case "parent":
				if (this.isGlobal())
				{
					return global::net.sf.saxon.value.EmptySequence.getInstance();
				}
				// The complex type is tested first, so when both parents are set the attribute
				// group is never reported.
				if (this.getContainingComplexType() != null)
				{
					return this.getContainingComplexType().getComponentAsFunction();
				}
				if (this.getContainingAttributeGroup() != null)
				{
					return this.getContainingAttributeGroup().getComponentAsFunction();
				}
				return global::net.sf.saxon.value.EmptySequence.getInstance();
			default:
				return global::net.sf.saxon.value.EmptySequence.getInstance();
			}
		}
		
		// The global flag is fixed here and has no setter, so scope variety, the "parent" property
		// and serialize output depend on this argument.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 119, 113, 232, 9, 231, 71, 231, 90, 231, 87, 103, 105 })]
		public AttributeDecl(object config, bool @global)
		{
			// A non-null config is cast to the class from getEnterpriseConfigurationClass. The
			// result is not kept, so the cast only checks config's class; a null config skips it.
			if (config != null)
			{
				global::IKVM.Runtime.ByteCodeHelper.DynamicCast(config, getEnterpriseConfigurationClass());
			}
			// Containment and the type reference start empty and are filled in by their setters.
			containingComplexType = null;
			containingAttributeGroup = null;
			simpleTypeRef = null;
			this.@global = @global;
			// The stored configuration is read back later by setAttributeName(StructuredQName) and
			// setSimpleType.
			base.setConfiguration(config);
		}
		
		// Read by the scope "parent" property and by serialize, which records it only for a local
		// declaration.
		public void setContainingComplexType(global::com.weldelia.ee.schema.UserComplexType type)
		{
			this.containingComplexType = type;
		}
		
		public void setContainingAttributeGroup(global::com.weldelia.ee.schema.AttributeGroupDecl type)
		{
			this.containingAttributeGroup = type;
		}
		
		// Takes the fingerprint on trust; nothing checks that it matches attributeName.
		public void setAttributeName(global::net.sf.saxon.om.StructuredQName attributeName, int fingerprint)
		{
			this.attributeName = attributeName;
			this.fingerprint = fingerprint;
		}
		
		// Derives the fingerprint by allocating one in the name pool of the stored configuration,
		// keyed on the name's URI and local part. The configuration must therefore be set and be
		// of the class that namePoolLookup binds to.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 96, 103, 109, 43, 138 })]
		public void setAttributeName(global::net.sf.saxon.om.StructuredQName attributeName)
		{
			this.attributeName = attributeName;
			this.fingerprint = getNamePool(base.getConfiguration()).allocateFingerprint(attributeName.getURI(), attributeName.getLocalPart());
		}
		
		public global::net.sf.saxon.om.StructuredQName getComponentName()
		{
			return this.attributeName;
		}
		
		// Replaces the reference outright. A later setSimpleType retargets this same reference
		// instead of creating a new one.
		public void setTypeReference(global::com.weldelia.ee.schema.TypeReference type)
		{
			this.simpleTypeRef = type;
		}
		
		// If a reference already exists, only its target changes. Otherwise a new TypeReference is
		// built and then pointed at the given type.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 179, 104, 142, 122, 142 })]
		public void setSimpleType(global::net.sf.saxon.type.SimpleType simpleType)
		{
			if (this.simpleTypeRef != null)
			{
				this.simpleTypeRef.setTarget(simpleType);
				return;
			}
			// The new reference is keyed on the type's fingerprint, uses the stored configuration
			// and has no source locator. A null simpleType throws here.
			int fingerprint = simpleType.getFingerprint();
			object configuration = base.getConfiguration();
			global::javax.xml.transform.SourceLocator locator = null;
			this.simpleTypeRef = new global::com.weldelia.ee.schema.TypeReference(fingerprint, configuration, locator);
			this.simpleTypeRef.setTarget(simpleType);
		}
		
		// validate turns this constraint into a typed value against the resolved simple type.
		public void setValueConstraint(global::com.weldelia.ee.schema.ValueConstraint vc)
		{
			this.valueConstraint = vc;
		}
		
		// Handed to makeTypedValue in validate when the value constraint is converted.
		public void setNamespaceResolver(global::net.sf.saxon.om.NamespaceResolver resolver)
		{
			this.namespaceResolver = resolver;
		}
		
		// Wraps this declaration in a SchemaAttributeTest.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "net.sf.saxon.type.MissingComponentException" })]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)329)]
		public global::net.sf.saxon.pattern.NodeTest makeSchemaNodeTest()
		{
			return new global::com.weldelia.ee.validate.SchemaAttributeTest(this);
		}
		
		public void setInheritable(bool inherit)
		{
			this.inheritable = inherit;
		}
		
		// Attribute declarations here never carry type alternatives; isNillable and isAbstract are
		// likewise fixed at false.
		public bool hasTypeAlternatives()
		{
			return false;
		}
		
		// Resolves the type reference once. From status lao, the status moves to laq while the
		// reference is validated. An unresolved reference, or a user-defined type whose own fixup
		// fails, sets las and returns false; success sets lar and returns true.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "net.sf.saxon.type.SchemaException" })]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 255, 109, 107, 115, 104, 109, 99, 162, 99, 107, 162, 107 })]
		public override bool fixup(global::com.weldelia.ee.schema.SchemaCompiler compiler)
		{
			if (this.getFixupStatus() == global::net.sf.saxon.type.SchemaComponent.ValidationStatus.lao)
			{
				this.setFixupStatus(global::net.sf.saxon.type.SchemaComponent.ValidationStatus.laq);
				global::net.sf.saxon.type.SchemaType schemaType = (global::net.sf.saxon.type.SchemaType)global::com.weldelia.ee.schema.PreparedSchema.validateReference(this.simpleTypeRef, compiler, false);
				// A user-defined type is fixed up in turn, and its failure is treated the same as
				// an unresolved reference.
				if (schemaType is global::com.weldelia.ee.schema.UserSchemaComponent)
				{
					if (!((global::com.weldelia.ee.schema.UserSchemaComponent)schemaType).fixup(compiler))
					{
						schemaType = null;
					}
				}
				if (schemaType == null)
				{
					this.setFixupStatus(global::net.sf.saxon.type.SchemaComponent.ValidationStatus.las);
					return false;
				}
			}
			// Also reached directly when the status on entry is not lao. In that case no
			// resolution is attempted and any earlier status is overwritten with lar.
			this.setFixupStatus(global::net.sf.saxon.type.SchemaComponent.ValidationStatus.lar);
			return true;
		}
		
		// Checks the resolved type and any value constraint after fixup. Errors are reported to
		// the compiler with this declaration as the location, and the method returns false on the
		// first structural error.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "net.sf.saxon.type.SchemaException" })]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 25, 109, 107, 162, 130, 115, 99, 162, 104, 159, 11, 104, 130, 135, 109, 113, 209, 99, 100, 127, 40, 105, 132, 105, 174, 109, 127, 2, 108, 194, 110, 105, 127, 5, 108, 162, 104, 191, 16 })]
		public bool validate(global::com.weldelia.ee.schema.SchemaCompiler compiler)
		{
			// A failed fixup is copied into the validation status, and no further checks run.
			if (this.getFixupStatus() == global::net.sf.saxon.type.SchemaComponent.ValidationStatus.las)
			{
				this.setValidationStatus(global::net.sf.saxon.type.SchemaComponent.ValidationStatus.las);
				return false;
			}
			bool flag = true;
			global::net.sf.saxon.type.SchemaType schemaType = (global::net.sf.saxon.type.SchemaType)global::com.weldelia.ee.schema.PreparedSchema.validateReference(this.simpleTypeRef, compiler, false);
			// An unresolved reference returns true here without any of the checks below.
			if (schemaType == null)
			{
				return true;
			}
			if (schemaType.isComplexType())
			{
				string text = new global::java.lang.StringBuilder().append("The complex type ").append(schemaType.getDescription()).append(" cannot be used as the type of an attribute").toString();
				compiler.error(text, this);
				return false;
			}
			global::net.sf.saxon.type.SimpleType simpleType = (global::net.sf.saxon.type.SimpleType)schemaType;
			// A SimpleTypeDefinition is unwrapped to its simple type, and the reference is
			// retargeted so that later getSimpleType calls return the unwrapped type. The cast
			// throws if the unwrapped type is not a UserSimpleType.
			if (simpleType is global::com.weldelia.ee.schema.sdoc.SimpleTypeDefinition)
			{
				simpleType = ((global::com.weldelia.ee.schema.sdoc.SimpleTypeDefinition)simpleType).getSimpleType();
				this.simpleTypeRef.setTarget((global::com.weldelia.ee.schema.UserSimpleType)simpleType);
			}
			global::net.sf.saxon.type.SimpleType t1 = simpleType;
			// Reached with null when the unwrapped definition yields no type.
			if (t1 == null)
			{
				string message = new global::java.lang.StringBuilder().append("The type of attribute ").append(global::net.sf.saxon.trans.Err.wrap(global::java.lang.CharSequence.Cast(this.getDisplayName()), 2)).append(" has not been specified").toString();
				compiler.error(message, this);
				return false;
			}
			// The nested type's result is stored in flag, so a failure there does not stop the
			// checks that follow.
			if (t1 is global::com.weldelia.ee.schema.UserSimpleType)
			{
				flag = ((global::com.weldelia.ee.schema.UserSimpleType)t1).validate(compiler);
			}
			// A declaration with fingerprint 388 must have a type with fingerprint 560, as the
			// error message states.
			if (this.getFingerprint() == 388)
			{
				if (t1.getFingerprint() != 560)
				{
					compiler.error("If the xml:id attribute is used, it must be of type xs:ID", this);
					return false;
				}
			}
			// Applies only while flag is still true and the language version is 10. For example,
			// under version 10 an attribute with any value constraint whose built-in base type has
			// fingerprint 560 is rejected.
			if (flag && compiler.getLanguageVersion() == 10 && this.getValueConstraint() != null && t1.getBuiltInBaseType().getFingerprint() == 560)
			{
				compiler.error("An attribute of type xs:ID must have no fixed or default value", this);
				return false;
			}
			// The result of makeTypedValue replaces flag and becomes the return value.
			if (this.valueConstraint != null)
			{
				flag = this.valueConstraint.makeTypedValue(compiler, t1, this.getNamespaceResolver(), this);
			}
			return flag;
		}
		
		// True for the same instance, for an equal fingerprint at the same location, or whenever
		// this declaration's target namespace is the XML namespace URI, whatever other is.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 94, 101, 151, 245, 61 })]
		public bool isSameDeclaration(global::com.weldelia.ee.schema.AttributeDecl other)
		{
			return (object)this == (object)other || (this.getFingerprint() == other.getFingerprint() && base.hasSameLocation(other)) || global::java.lang.String.instancehelper_equals(this.getTargetNamespace(), (object)"http://www.w3.org/XML/1998/namespace");
		}
		
		public bool isNillable()
		{
			return false;
		}
		
		public bool isAbstract()
		{
			return false;
		}
		
		// Writes one attribute element. id comes from the serializer, then the name, type link,
		// global and inheritable flags, an optional containing type id and an optional default are
		// written as attributes. The value constraint serializes itself before the element is
		// closed.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "net.sf.saxon.trans.XPathException" })]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 123, 105, 107, 108, 104, 113, 117, 209, 103, 114, 127, 0, 159, 0, 112, 152, 104, 145, 104, 140, 104 })]
		public void serialize(global::com.weldelia.ee.schema.SchemaModelSerializer serializer)
		{
			string id = serializer.getId(this, true);
			serializer.startElement("attribute");
			serializer.emitAttribute("id", id);
			if (this.getName() != null)
			{
				string name = this.getName();
				serializer.emitAttribute("name", name);
				// targetNamespace is left out when it is null or empty.
				if (this.getTargetNamespace() != null && !global::java.lang.String.instancehelper_isEmpty(this.getTargetNamespace()))
				{
					serializer.emitAttribute("targetNamespace", this.getTargetNamespace());
				}
			}
			global::net.sf.saxon.type.SimpleType type = this.getType();
			// getType throws when simpleTypeRef is null, so the type must be set before
			// serializing.
			serializer.emitAttribute("type", serializer.getTypeLink((global::net.sf.saxon.type.SchemaType)type));
			serializer.emitAttribute("global", (!this.isGlobal()) ? "false" : "true");
			serializer.emitAttribute("inheritable", (!this.isInheritable()) ? "false" : "true");
			// Only local declarations inside a complex type record their parent; a declaration
			// inside an attribute group writes no parent here.
			if (!this.isGlobal() && this.getContainingComplexType() != null)
			{
				string id2 = serializer.getId(this.getContainingComplexType(), false);
				serializer.emitAttribute("containingComplexType", id2);
			}
			if (this.getDefaultValueLexicalForm() != null)
			{
				string defaultValueLexicalForm = this.getDefaultValueLexicalForm();
				serializer.emitAttribute("default", defaultValueLexicalForm);
			}
			if (this.getValueConstraint() != null)
			{
				this.getValueConstraint().serialize(serializer);
			}
			serializer.endElement();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 151, 236, 108 })]
		public global::net.sf.saxon.om.Function getComponentAsFunction()
		{
			global::net.sf.saxon.expr.Callable _f = new AttributeDecl.ComponentPropertyCallable(this);
			throw new global::java.lang.NoSuchFieldError("com.weldelia.ee.schema.AttributeDecl.COMPONENT_FUNCTION_TYPE");
		}
		
		// Returns getType widened to SchemaType; the SchemaDeclaration.getType implementation goes
		// through here.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "net.sf.saxon.type.MissingComponentException" })]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::IKVM.Attributes.LineNumberTableAttribute(31)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Bridge)]
		public global::net.sf.saxon.type.SchemaType __neab45088dbce2a2f7468e2ae()
		{
			return this.getType();
		}
		
		// Delegates to the static fwh on ComponentWithValueConstraint with this declaration; the
		// four methods below delegate the same way.
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public global::com.weldelia.ee.schema.ValueConstraint getFixedValueConstraint()
		{
			return global::com.weldelia.ee.schema.ComponentWithValueConstraint.fwh(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public global::com.weldelia.ee.schema.ValueConstraint getDefaultValueConstraint()
		{
			return global::com.weldelia.ee.schema.ComponentWithValueConstraint.fwi(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public string getFixedValueLexicalForm()
		{
			return global::com.weldelia.ee.schema.ComponentWithValueConstraint.fwk(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public global::net.sf.saxon.om.AtomicSequence getFixedValue()
		{
			return global::com.weldelia.ee.schema.ComponentWithValueConstraint.fwl(this);
		}
		
		[global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public global::net.sf.saxon.om.AtomicSequence getDefaultValue()
		{
			return global::com.weldelia.ee.schema.ComponentWithValueConstraint.fwn(this);
		}
		
		// Looks up the class once and caches it in a static field. The null check and the
		// assignment are not locked, so concurrent first calls may each do the lookup.
		internal static global::java.lang.Class getEnterpriseConfigurationClass()
		{
			if (global::com.weldelia.ee.schema.AttributeDecl.enterpriseConfigurationClass == null)
			{
				global::com.weldelia.ee.schema.AttributeDecl.enterpriseConfigurationClass = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.config.EnterpriseConfiguration", global::com.weldelia.ee.schema.AttributeDecl.getCallerId());
			}
			return global::com.weldelia.ee.schema.AttributeDecl.enterpriseConfigurationClass;
		}
		
		// Lazily creates the single CallerID that is passed to both the class lookup and the
		// name-pool binding.
		internal static global::ikvm.@internal.CallerID getCallerId()
		{
			if (global::com.weldelia.ee.schema.AttributeDecl.callerId == null)
			{
				global::com.weldelia.ee.schema.AttributeDecl.callerId = new AttributeDecl.AttributeDeclCallerId();
			}
			return global::com.weldelia.ee.schema.AttributeDecl.callerId;
		}
		
		// Empty subclass whose only instance serves as the caller identity for the runtime
		// lookups.
		private sealed class AttributeDeclCallerId : CallerID
		{
			internal AttributeDeclCallerId()
			{
			}
		}
		
		// Adapts getComponentProperty to Callable so that the private method can be invoked
		// through the Callable interface. Each call is forwarded to the owning declaration with
		// its arguments unchanged.
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class ComponentPropertyCallable : global::net.sf.saxon.expr.Callable
		{
			internal ComponentPropertyCallable(global::com.weldelia.ee.schema.AttributeDecl owner)
			{
				this.owner = owner;
			}
			
			public global::net.sf.saxon.om.Sequence call(global::net.sf.saxon.expr.XPathContext context, global::net.sf.saxon.om.Sequence[] arguments)
			{
				return this.owner.getComponentProperty(context, arguments);
			}
			
			private readonly global::com.weldelia.ee.schema.AttributeDecl owner;
		}
		
		// Adapts getScopeProperty to Callable in the same way, forwarding each call to the owning
		// declaration.
		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class ScopePropertyCallable : global::net.sf.saxon.expr.Callable
		{
			internal ScopePropertyCallable(global::com.weldelia.ee.schema.AttributeDecl owner)
			{
				this.owner = owner;
			}
			
			public global::net.sf.saxon.om.Sequence call(global::net.sf.saxon.expr.XPathContext context, global::net.sf.saxon.om.Sequence[] arguments)
			{
				return this.owner.getScopeProperty(context, arguments);
			}
			
			private readonly global::com.weldelia.ee.schema.AttributeDecl owner;
		}
		
		// Set only through setContainingComplexType; scope and serialize consult it for local
		// declarations.
		private global::com.weldelia.ee.schema.UserComplexType containingComplexType;
		
		private global::com.weldelia.ee.schema.AttributeGroupDecl containingAttributeGroup;
		
		private global::com.weldelia.ee.schema.ValueConstraint valueConstraint;
		
		// Set only by the constructor.
		private bool @global;
		
		private global::net.sf.saxon.om.StructuredQName attributeName;
		
		private int fingerprint;
		
		// Null until setTypeReference or setSimpleType. fixup resolves it, and validate may
		// retarget it.
		private global::com.weldelia.ee.schema.TypeReference simpleTypeRef;
		
		private global::net.sf.saxon.om.NamespaceResolver namespaceResolver;
		
		private bool inheritable;
		
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID callerId;
		
		// Binding to the configuration class's getNamePool, resolved on first use by getNamePool.
		internal static global::IKVM.Runtime.MH<object, global::net.sf.saxon.om.NamePool> namePoolLookup;
		
		// Resolves the binding once, caching it without a lock, then invokes it on config to
		// return that configuration's name pool.
		internal static global::net.sf.saxon.om.NamePool getNamePool(object config)
		{
			if (global::com.weldelia.ee.schema.AttributeDecl.namePoolLookup == null)
			{
				global::com.weldelia.ee.schema.AttributeDecl.namePoolLookup = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<object, global::net.sf.saxon.om.NamePool>>(5, "com.weldelia.config.EnterpriseConfiguration", "getNamePool", "()Lnet.sf.saxon.om.NamePool;", global::com.weldelia.ee.schema.AttributeDecl.getCallerId());
			}
			return global::com.weldelia.ee.schema.AttributeDecl.namePoolLookup.Invoke(config);
		}
		
		// Implements SchemaDeclaration.getType by going through the bridge method, which returns
		// the simple type.
		global::net.sf.saxon.type.SchemaType global::net.sf.saxon.type.SchemaDeclaration.getType()
		{
			return this.__neab45088dbce2a2f7468e2ae();
		}
	}
}
