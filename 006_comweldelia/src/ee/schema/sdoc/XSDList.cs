/*
 * Parses and checks a list-type declaration element in a schema document and records its item type
 * on the enclosing simple type definition. prepareAttributes marks the containing simple type as
 * derived by "list" and accepts only id and itemType. When itemType is present, it resolves that
 * name to a fingerprint and stores a TypeReference. validate then walks the child nodes, allowing
 * at most one annotation before at most one simpleType, and reports both a simpleType combined
 * with itemType and the absence of both. postValidate sets a reference already bound to the inline
 * simpleType's definition; it and validate read fields that only prepareAttributes sets, so
 * prepareAttributes must run first.
 */
using com.weldelia.config;
using com.weldelia.ee.schema;
using ikvm.@internal;
using java.lang;
using javax.xml.transform;
using net.sf.saxon.om;
using net.sf.saxon.tree.iter;
using AxisIterator = net.sf.saxon.tree.iter.AxisIterator;
using net.sf.saxon.tree.linked;
using net.sf.saxon.type;
using IKVM.Attributes;
using IKVM.Runtime;


namespace com.weldelia.ee.schema.sdoc
{
	
	public class XSDList : SchemaElement
	{
		/// <summary>
		/// foundItemType starts false and only prepareAttributes sets it, when an itemType
		/// attribute is present.
		/// </summary>
		public XSDList()
		{
			foundItemType = false;
		}

		/// <summary>
		/// Resolves the EnterpriseConfiguration class on first use and caches it in a static field,
		/// so later casts reuse the same Class; the lookup is made under this class's caller
		/// identity.
		/// </summary>
		internal static Class getEnterpriseConfigurationClass()
		{
			if ((object)enterpriseConfigurationClass == null)
			{
				enterpriseConfigurationClass = ByteCodeHelper.DynamicClassLiteral("com.weldelia.config.EnterpriseConfiguration", getCallerId());
			}
			return enterpriseConfigurationClass;
		}

		/// <summary>
		/// Creates one CallerIdImpl on first use and returns the same instance afterwards.
		/// </summary>
		internal static CallerID getCallerId()
		{
			if ((object)callerId == null)
			{
				callerId = new CallerIdImpl();
			}
			return callerId;
		}

		[Throws(new string[]
		{
			"net.sf.saxon.type.SchemaException"
		})]
		public override void prepareAttributes()
		{
			// Both this method and postValidate write the item type reference into this
			// definition, so it must be fetched before anything else.
			this.typeDefinition = this.getContainingSimpleType();
			this.typeDefinition.setDerivationMethodName("list");
			AttributeCollection attributeList = this.getAttributeList();
			string[] array2 = new string[2];
			array2[0] = "id";
			array2[1] = "itemType";
			this.allowAttributes(attributeList, array2);
			this.processId();
			string value = attributeList.getValue("", "itemType");
			if (value != null)
			{
				this.foundItemType = true;
				int num;
				try
				{
					// If the name cannot be resolved, the error is reported and the method returns
					// with foundItemType already true but no item type reference set.
					num = this.getFingerprint(value, false);
				}
				catch (SchemaException f)
				{
					this.error(((Throwable)f).getMessage());
					return;
				}
				// Two groups of fingerprints are singled out: the first only draws a warning, the
				// second an error. Neither branch returns, so a reference is still built below.
				if (num == 634 || num == 633)
				{
					this.warning(new StringBuilder().append("Type ").append(value).append(" is recognized by Saxon but is not interoperable").toString());
				}
				else if (num == 573 || num == 630 || num == 631)
				{
					this.error(new StringBuilder().append("Type ").append(value).append(" cannot be used as an item type").toString());
				}
				// A non-null configuration is cast to the enterprise configuration type; a null
				// one reaches TypeReference as null.
				object configuration = this.getConfiguration();
				if (configuration != null)
				{
					configuration = ByteCodeHelper.DynamicCast(configuration, getEnterpriseConfigurationClass());
				}
				// At this point the reference carries only the fingerprint, with this element
				// passed as its location; nothing binds it to a target here.
				TypeReference typeReference = new TypeReference(num, configuration, this);
				this.typeDefinition.setItemTypeReference(typeReference);
			}
		}

		[Throws(new string[]
		{
			"net.sf.saxon.type.SchemaException"
		})]
		public override void validate(SchemaCompiler compiler)
		{
			bool foundAnnotation = false;
			bool foundSimpleType = false;
			// The same walk is repeated in postValidate; each node is classified only by its
			// fingerprint.
			AxisIterator axisIterator = this.iterateAxis(3);
			NodeImpl node;
			while ((node = (NodeImpl)axisIterator.next()) != null)
			{
				int fingerprint = node.getFingerprint();
				switch (fingerprint)
				{
				case 578:
					// An annotation that comes after the simpleType child is out of order.
					if (foundSimpleType)
					{
						this.mustBeFirstElement("annotation");
					}
					if (foundAnnotation)
					{
						this.duplicateElement("annotation");
					}
					foundAnnotation = true;
					break;
				default:
					if (fingerprint != 621)
					{
						this.illegalElement(node);
					}
					else
					{
						// The conflict check relies on foundItemType from prepareAttributes, which
						// is why that method has to run before validate.
						if (this.foundItemType)
						{
							this.mutuallyExclusiveElementAndAttribute("simpleType", "itemType");
						}
						if (foundSimpleType)
						{
							this.duplicateElement("simpleType");
						}
						foundSimpleType = true;
					}
					break;
				}
			}
			// Example: a list with neither an itemType nor a simpleType child is reported here,
			// while one with both passes this check but was already reported above.
			if (!this.foundItemType && !foundSimpleType)
			{
				string text = "A <list> element must either have an @itemType attribute or a <simpleType> child";
				this.error(text);
			}
		}

		[Throws(new string[]
		{
			"net.sf.saxon.type.SchemaException"
		})]
		public override void postValidate(SchemaCompiler compiler)
		{
			// For each 621 child, which is an XSDSimpleType, a reference is built and bound to
			// that child's definition. With several such children each one overwrites the last, so
			// the final one wins.
			AxisIterator axisIterator = this.iterateAxis(3);
			NodeImpl nodeImpl;
			while ((nodeImpl = (NodeImpl)axisIterator.next()) != null)
			{
				if (nodeImpl.getFingerprint() == 621)
				{
					XSDSimpleType xsdsimpleType = (XSDSimpleType)(object)nodeImpl;
					SimpleTypeDefinition simpleTypeDefinition = xsdsimpleType.getSimpleTypeDefinition();
					int fingerprint = simpleTypeDefinition.getFingerprint();
					object configuration = this.getConfiguration();
					if (configuration != null)
					{
						configuration = ByteCodeHelper.DynamicCast(configuration, getEnterpriseConfigurationClass());
					}
					SourceLocator sourceLocator = xsdsimpleType;
					TypeReference typeReference = new TypeReference(fingerprint, configuration, sourceLocator);
					// Unlike the reference made in prepareAttributes, this one is bound directly
					// to its definition, and its location is the simpleType child rather than this
					// element.
					typeReference.setTarget(simpleTypeDefinition);
					this.typeDefinition.setItemTypeReference(typeReference);
				}
			}
		}

		/// <summary>
		/// Definition of the containing simple type; it is null until prepareAttributes runs.
		/// </summary>
		private SimpleTypeDefinition typeDefinition;

		private bool foundItemType;

		internal static Class enterpriseConfigurationClass;

		private static CallerID callerId;

		/// <summary>
		/// Empty CallerID subclass; one instance serves as the caller identity passed to
		/// DynamicClassLiteral.
		/// </summary>
		private sealed class CallerIdImpl : CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
