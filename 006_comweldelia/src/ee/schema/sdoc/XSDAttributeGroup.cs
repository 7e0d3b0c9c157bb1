/*
 * Builds the compiled form of an attribute group element in a schema document, either a named
 * top-level declaration or a reference to one. prepareAttributes runs first and decides which of
 * the two is created. validate checks the child sequence against the state tables. postValidate
 * then gathers the child attribute uses, wildcard and nested references into the declaration. When
 * the parent is a redefine element, postValidate also links the declaration to the group it
 * replaces, renames any self-references so the earlier group stays reachable under a new name, and
 * registers the result in the redefined schema.
 */
namespace com.weldelia.ee.schema.sdoc
{
	using AttributeGroupDecl = com.weldelia.ee.schema.AttributeGroupDecl;
	using AttributeGroupReference = com.weldelia.ee.schema.AttributeGroupReference;
	using AttributeUse = com.weldelia.ee.schema.AttributeUse;
	using AttributeWildcard = com.weldelia.ee.schema.AttributeWildcard;
	using SchemaCompiler = com.weldelia.ee.schema.SchemaCompiler;
	using Err = net.sf.saxon.trans.Err;
	using SchemaException = net.sf.saxon.type.SchemaException;
	using StructuredQName = net.sf.saxon.om.StructuredQName;
	using AxisIterator = net.sf.saxon.tree.iter.AxisIterator;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using System;
	using System.Runtime.CompilerServices;

	public class XSDAttributeGroup : SchemaElement
	{
		/// <summary>
		/// Set in prepareAttributes when the parent is a redefine element; postValidate runs the
		/// redefinition steps only when it is true.
		/// </summary>
		private bool isRedefinition;
		/// <summary>
		/// Created only for top-level elements. It stays null for references, or when the name is
		/// missing or cannot be resolved, and postValidate then skips filling it.
		/// </summary>
		private AttributeGroupDecl attributeGroupDecl;
		/// <summary>
		/// Created only for non-top-level elements whose ref resolves; a parent group reads it
		/// through getAttributeGroupReference, which may return null.
		/// </summary>
		private AttributeGroupReference attributeGroupReference;
		/// <summary>
		/// True only once a reference has been built; validate and postValidate branch on it.
		/// </summary>
		private bool isRef;

		/// <summary>
		/// Transition table for checkContentModel: stateTerms[s] lists the child terms allowed in
		/// state s, and stateTargets[s] at the same index gives the next state. Term 578 is allowed
		/// only first, from state 0. Term 580 moves to state 1, which allows nothing after it.
		/// Terms 584 and 585 lead to state 2 and may repeat.
		/// </summary>
		private static int[] state0terms = new int[]{580, 584, 585, 578};

		private static int[] state0targets = new int[]{1, 2, 2, 3};

		private static int[] state1terms = new int[]{};

		private static int[] state1targets = new int[]{};

		private static int[] state2terms = new int[]{580, 584, 585};

		private static int[] state2targets = new int[]{1, 2, 2};

		private static int[] state3terms = new int[]{580, 584, 585};

		private static int[] state3targets = new int[]{1, 2, 2};

		private static int[][] stateTerms = new int[][]{state0terms, state1terms, state2terms, state3terms};

		private static int[][] stateTargets = new int[][]{state0targets, state1targets, state2targets, state3targets};

		[LineNumberTable(new byte[] {159, 186, 232, 50, 231, 69, 167, 231, 71})]
		public XSDAttributeGroup() : base()
		{
			attributeGroupDecl = null;
			attributeGroupReference = null;
			isRef = false;
		}

		public virtual AttributeGroupReference getAttributeGroupReference()
		{
			return attributeGroupReference;
		}

		/// <summary>
		/// Scans a group's references for ones naming componentName. Each match is renamed to the
		/// old local name plus '_' plus the reference's hash code, so attrs becomes something like
		/// attrs_1234. The same-named group from the external schema is renamed to match and added
		/// to the redefined schema, and its own references are scanned recursively. Returns that
		/// group, or redef when nothing matches, or null if the group is not found.
		/// </summary>
		[Signature("(Ljava/util/List<Lcom/weldelia/ee/schema/AttributeGroupReference;>;Lnet/sf/s" + "axon/om/StructuredQName;Lcom/weldelia/ee/schema/AttributeGroupDecl;Lcom" + "/weldelia/ee/schema/SchemaCompiler;)Lcom/weldelia/ee/schema/AttributeGrou" + "pDecl;")]
		[LineNumberTable(new byte[] {160, 158, 103, 113, 113, 98, 127, 0, 114, 99, 113, 63, 17, 229, 73, 109, 110, 127, 7, 112, 104, 99, 113, 63, 17, 165, 130, 105, 105, 104, 167, 145, 101})]
		private AttributeGroupDecl patchUpSelfReferences(java.util.List list, StructuredQName componentName, AttributeGroupDecl redef, SchemaCompiler compiler)
		{
			getSchema();
			SingleNamespaceSchema redefinedSchema = ((XSDRedefine) getParent()).getRedefinedSchema();
			SingleNamespaceSchema externalSchema = ((XSDRedefine) getParent()).getExternalSchema();
			AttributeGroupDecl result = redef;
			java.util.Iterator iterator = list.iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				AttributeGroupReference r = (AttributeGroupReference) iterator.next();
				if (r.getTargetComponentName().Equals(componentName))
				{
					// result starts as redef, so this error is reported on any match when a group
					// was already passed in or found, which includes every match during a
					// recursive call.
					if (result != null)
					{
						error(new java.lang.StringBuilder().append("Redefined attribute group ").append(Err.wrap(java.lang.CharSequence.Cast(componentName.getDisplayName()))).append(" contains more than one reference to itself").toString());
					}
					string targetNamespace = getXSDSchema().getTargetNamespace();
					string oldLocalName = r.getTargetComponentName().getLocalPart();
					string newLocalName = new java.lang.StringBuilder().append(oldLocalName).append('_').append(r.GetHashCode()).toString();
					StructuredQName newName = new StructuredQName("", targetNamespace, newLocalName);
					// The lookup uses the original name, before either component is renamed below.
					result = externalSchema.getAttributeGroup(componentName);
					if (result == null)
					{
						error(new java.lang.StringBuilder().append("Attribute group ").append(Err.wrap(java.lang.CharSequence.Cast(componentName.getDisplayName()))).append(" is not defined in the schema being redefined").toString());
						return null;
					}
					checkImmediateRedefinition(result, compiler);
					r.setTargetComponentName(newName);
					result.setAttributeGroupName(newName);
					redefinedSchema.addAttributeGroup(result);
					// Recurses with the found group as redef, so that references inside the
					// earlier definition are handled too.
					result = patchUpSelfReferences(result.getLocalAttributeGroupReferences(), componentName, result, compiler);
				}
			}
			return result;
		}

		[LineNumberTable(new byte[] {160, 208, 157, 206})]
		private void checkImmediateRedefinition(AttributeGroupDecl redef, SchemaCompiler compiler)
		{
			// This only warns; compilation goes on when the group comes from a document other than
			// the one the redefine element names.
			if (!((XSDRedefine) getParent()).getExternalSchemaDocumentURI().Equals(redef.getSchemaDocumentURI()))
			{
				compiler.warning("The redefined attribute group was found, but not in the schema document referenced by the schemaLocation attribute of the containing <xs:redefine> element. This is not allowed by the XSD specification. However, Saxon does not currently enforce this rule.", this);
			}
		}

		[LineNumberTable(new byte[] {5, 148, 103, 107, 119, 104, 140, 113, 131, 193, 221, 226, 61, 98, 109, 129, 126, 108, 108, 118, 101, 119, 104, 108, 113, 99, 193, 221, 226, 61, 98, 109, 161, 103, 127, 4, 236, 69, 102})]
		public override void prepareAttributes()
		{
			isRedefinition = getParent() is XSDRedefine;
			net.sf.saxon.om.AttributeCollection atts = getAttributeList();
			if (isTopLevel())
			{
				string[] okNames = new string[]{"id", "name"};
				allowAttributes(atts, okNames);
				requireAttribute(atts, "name");
				string name = atts.getValue("", "name");
				if (name == null)
				{
					return;
				}
				StructuredQName c;
				try
				{
					c = getComponentName(name, 1);
				}
				catch (SchemaException e)
				{
					error(e.getMessage());
					return;
				}
				object config = getConfiguration();
				if (config != null)
				{
					// The configuration is cast to the enterprise configuration class, which is
					// resolved by name on first use; a null configuration is passed on as is.
					config = ByteCodeHelper.DynamicCast(config, getEnterpriseConfigurationClass());
				}
				attributeGroupDecl = new AttributeGroupDecl(config);
				attributeGroupDecl.setLocator(this);
				attributeGroupDecl.setAttributeGroupName(c);
				// Records the document URI that checkImmediateRedefinition later compares with the
				// redefine element's external document URI.
				attributeGroupDecl.setSchemaDocumentURI(getParent().getSystemId());
			}
			else
			{
				string[] okNames2 = new string[]{"id", "ref"};
				allowAttributes(atts, okNames2);
				requireAttribute(atts, "ref");
				string name2 = atts.getValue("", "ref");
				if (name2 == null)
				{
					return;
				}
				StructuredQName c2;
				try
				{
					c2 = getComponentName(name2, 0);
				}
				catch (SchemaException e2)
				{
					error(e2.getMessage());
					return;
				}
				// Set only after the ref resolves, so a failed resolution leaves isRef false.
				isRef = true;
				object config2 = getConfiguration();
				if (config2 != null)
				{
					config2 = ByteCodeHelper.DynamicCast(config2, getEnterpriseConfigurationClass());
				}
				attributeGroupReference = new AttributeGroupReference(config2, c2);
				attributeGroupReference.setLocator(this);
			}
			// Skipped by each early return above.
			processId();
		}

		public virtual bool isReference()
		{
			return isRef;
		}

		public virtual AttributeGroupDecl getAttributeGroupDecl()
		{
			return attributeGroupDecl;
		}

		[LineNumberTable(new byte[] {94, 104, 136, 147})]
		public override void validate(SchemaCompiler compiler)
		{
			// A reference may hold only an annotation, so the state tables apply only to
			// declarations.
			if (isRef)
			{
				checkOnlyChildIsAnnotation();
				return;
			}
			checkContentModel(stateTerms, stateTargets, false);
		}

		protected internal override bool isFinalState(int state)
		{
			// Every state accepts, so both empty content and content that stops after any allowed
			// term pass.
			return true;
		}

		[LineNumberTable(new byte[] {160, 73, 136, 109, 167, 109, 108, 104, 140, 165, 109, 109, 108, 109, 105, 174, 173, 130, 109, 109, 104, 141, 162, 205, 101, 107, 114, 114, 104, 129, 109, 116, 114, 57, 199, 129, 104, 139, 114, 39, 167, 132, 116, 238, 70, 116, 100, 159, 46, 129, 109, 148, 143})]
		public override void postValidate(SchemaCompiler compiler)
		{
			// Children are dispatched by local name, and each cast assumes the node is the
			// matching schema element class.
			AxisIterator iter = iterateAxis(3);
			while (true)
			{
				net.sf.saxon.om.NodeInfo curr;
				if ((curr = iter.next()) == null)
				{
					break;
				}
				string localName = curr.getLocalPart();
				if ("anyAttribute".Equals(localName))
				{
					AttributeWildcard att = ((XSDAnyAttribute) curr).getWildcard();
					if (attributeGroupDecl != null)
					{
						attributeGroupDecl.setAnyAttribute(att);
					}
				}
				else if ("attribute".Equals(localName))
				{
					AttributeUse use = ((XSDAttribute) curr).getAttributeUse();
					if (attributeGroupDecl != null && use != null)
					{
						use.setContainingAttributeGroupDecl(attributeGroupDecl);
						// Prohibited uses are still linked to the group but are not added to it.
						if (use.isProhibited())
						{
							compiler.warning("Specifying use='prohibited' within an attribute group has no effect", this);
						}
						else
						{
							attributeGroupDecl.addAttributeUse(use);
						}
					}
				}
				else if ("attributeGroup".Equals(localName))
				{
					AttributeGroupReference @ref = ((XSDAttributeGroup) curr).getAttributeGroupReference();
					if (attributeGroupDecl != null)
					{
						attributeGroupDecl.addAttributeGroupReference(@ref);
					}
				}
				else if ("annotation".Equals(localName))
				{
				}
			}
			if (isRedefinition)
			{
				SingleNamespaceSchema externalSchema = ((XSDRedefine) getParent()).getExternalSchema();
				SingleNamespaceSchema redefinedSchema = ((XSDRedefine) getParent()).getRedefinedSchema();
				// Without both schemas there is nothing to link, so the redefinition steps are
				// skipped with no error.
				if (externalSchema == null || redefinedSchema == null)
				{
					return;
				}
				object config = ((PreparedSchema) getSchema()).getConfiguration();
				if (isSealedNamespace(config, redefinedSchema.getTargetNamespace()))
				{
					error(new java.lang.StringBuilder().append("It is not possible to redefine schema components in namespace ").append(redefinedSchema.getTargetNamespace()).append(" because components in this namespace have already been used  for validating instance documents, or for compiling queries or stylesheets").toString());
				}
				else
				{
					if (isRef)
					{
						error("An attribute group redefinition must not be a reference");
						return;
					}
					if (attributeGroupDecl == null)
					{
						return;
					}
					// Starts with null, so a precursor comes back only when a self-reference is
					// found here. Any precursor is already in the redefined schema under its new
					// name.
					AttributeGroupDecl precursorRedef = patchUpSelfReferences(attributeGroupDecl.getLocalAttributeGroupReferences(), attributeGroupDecl.getAttributeGroupName(), null, compiler);
					if (precursorRedef != null)
					{
						// The level is one above the group being replaced; a precursor at level 0
						// makes this group level 1.
						attributeGroupDecl.setRedefinitionLevel(precursorRedef.getRedefinitionLevel() + 1);
						checkImmediateRedefinition(precursorRedef, compiler);
					}
					else
					{
						// With no self-reference, the same-named group in the external schema is
						// the one being replaced.
						AttributeGroupDecl redefinedGroup = externalSchema.getAttributeGroup(attributeGroupDecl.getAttributeGroupName());
						if (redefinedGroup == null)
						{
							error(new java.lang.StringBuilder().append("Attribute group ").append(Err.wrap(java.lang.CharSequence.Cast(attributeGroupDecl.getDisplayName()))).append(" is not defined in the schema being redefined").toString());
							return;
						}
						attributeGroupDecl.setRedefinedAttributeGroupDecl(redefinedGroup);
						attributeGroupDecl.setRedefinitionLevel(redefinedGroup.getRedefinitionLevel() + 1);
					}
					// Added after any renamed precursor, so the original name now resolves to this
					// group.
					redefinedSchema.addAttributeGroup(attributeGroupDecl);
				}
			}
		}

		[LineNumberTable(new byte[] {159, 104, 133, 191, 12, 155, 107, 139, 159, 4, 151, 159, 4, 151, 159, 12})]
		static XSDAttributeGroup()
		{
		}

		/// <summary>
		/// Resolves the class by name on the first call and caches it in a static field.
		/// </summary>
		internal static java.lang.Class getEnterpriseConfigurationClass()
		{
			if (enterpriseConfigurationClass == null)
			{
				enterpriseConfigurationClass = ByteCodeHelper.DynamicClassLiteral("com.weldelia.config.EnterpriseConfiguration", getCallerId());
			}
			return enterpriseConfigurationClass;
		}

		/// <summary>
		/// Binds the method handle on the first call and invokes it on config; the sealed-namespace
		/// check in postValidate depends on this.
		/// </summary>
		internal static bool isSealedNamespace(object config, string ns)
		{
			if (isSealedNamespaceHandle == null)
			{
				isSealedNamespaceHandle = ByteCodeHelper.DynamicBinderMemberLookup<MH<object, string, bool>>(5, "com.weldelia.config.EnterpriseConfiguration", "isSealedNamespace", "(Ljava.lang.String;)Z", getCallerId());
			}
			return isSealedNamespaceHandle.Invoke(config, ns);
		}

		internal static ikvm.@internal.CallerID getCallerId()
		{
			if (callerId == null)
			{
				callerId = new XSDAttributeGroup.CallerIdImpl();
			}
			return callerId;
		}

		internal static java.lang.Class enterpriseConfigurationClass;

		[SpecialName]
		private static ikvm.@internal.CallerID callerId;

		internal static MH<object, string, bool> isSealedNamespaceHandle;

		private sealed class CallerIdImpl : ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}

}
