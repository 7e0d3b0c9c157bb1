/*
 * Builds a prepared schema for the XML namespace in code rather than by parsing a document,
 * holding four attribute declarations. buildSchema casts its argument to EnterpriseConfiguration
 * so it can use the name pool. It first creates a zero-length-string atomic type and a union of
 * that type with one built-in member, and uses the union for the lang attribute. It then adds a
 * type restricted to the values "default" and "preserve" for a second attribute, and gives the
 * last two attributes built-in string types. Each type is added to the schema next to the
 * declaration that uses it.
 */
using com.weldelia.config;
using java.lang;
using java.util;
using net.sf.saxon.om;
using net.sf.saxon.type;

namespace com.weldelia.ee.schema.sdoc
{
	public class XMLNamespaceSchema
	{
		public static PreparedSchema buildSchema(object config)
		{
			// The cast throws if config is not an EnterpriseConfiguration; it is needed for
			// getNamePool when the new type is named.
			EnterpriseConfiguration enterpriseConfig = (EnterpriseConfiguration)config;
			// The compiler is used only by mergeEnumerationFacets below.
			SchemaCompiler schemaCompiler = new SchemaCompiler(config);
			SingleNamespaceSchema singleNamespaceSchema = new SingleNamespaceSchema(config, "http://www.w3.org/XML/1998/namespace");
			// Member list for the union: the built-in reference goes first, and the zero-length
			// type is appended once it has a fingerprint.
			ArrayList arrayList = new ArrayList(2);
			arrayList.add(new TypeReference(555, config, null));
			UserAtomicType userAtomicType = new UserAtomicType(config);
			userAtomicType.setBaseTypeReference(new TypeReference(513, config, null));
			// A fingerprint is allocated in the name pool here so that the TypeReference built
			// later from getFingerprint can resolve to this type.
			userAtomicType.setTypeName(new StructuredQName("saxon", "http://saxon.sf.net/", "zero-length-string"), enterpriseConfig.getNamePool().allocateFingerprint("http://saxon.sf.net/", "zero-length-string"));
			singleNamespaceSchema.addType(userAtomicType);
			ArrayList arrayList2 = new ArrayList(1);
			LengthFacet lengthFacet = new LengthFacet();
			// A length of 0 makes the type accept only the empty string, so the union lets lang be
			// empty as well as take its other member's values.
			lengthFacet.setNumericValue(0);
			arrayList2.add(lengthFacet);
			userAtomicType.setFacetList(arrayList2);
			arrayList.add(new TypeReference(userAtomicType.getFingerprint(), config, null));
			UserUnionType userUnionType = new UserUnionType(config);
			userUnionType.setMemberTypeReferences(arrayList);
			userUnionType.setTypeName(StandardNames.getStructuredQName(389), 389);
			singleNamespaceSchema.addType(userUnionType);
			AttributeDecl attributeDecl = new AttributeDecl(((PreparedSchema)singleNamespaceSchema).getConfiguration(), true);
			attributeDecl.setAttributeName(new StructuredQName("xml", "http://www.w3.org/XML/1998/namespace", "lang"));
			attributeDecl.setSimpleType(userUnionType);
			singleNamespaceSchema.addAttributeDecl(attributeDecl);
			UserAtomicType userAtomicType2 = new UserAtomicType(config);
			userAtomicType2.setBaseTypeReference(new TypeReference(559, config, null));
			userAtomicType2.setTypeName(StandardNames.getStructuredQName(6), 6);
			ArrayList arrayList3 = new ArrayList(1);
			EnumerationFacet enumerationFacet = new EnumerationFacet();
			enumerationFacet.setValue("default");
			EnumerationFacet enumerationFacet2 = new EnumerationFacet();
			enumerationFacet2.setValue("preserve");
			arrayList3.add(enumerationFacet);
			arrayList3.add(enumerationFacet2);
			userAtomicType2.setFacetList(arrayList3);
			// Merging combines the two separate enumeration facets into one set of allowed values;
			// the facets are fixed in code, so a failure is raised as an AssertionError instead of
			// being reported as a schema error.
			try
			{
				userAtomicType2.mergeEnumerationFacets(schemaCompiler);
			}
			catch (SchemaException ex)
			{
				throw new AssertionError(ex.getMessage());
			}
			singleNamespaceSchema.addType(userAtomicType2);
			AttributeDecl attributeDecl2 = new AttributeDecl(((PreparedSchema)singleNamespaceSchema).getConfiguration(), true);
			attributeDecl2.setAttributeName(StandardNames.getStructuredQName(386));
			attributeDecl2.setSimpleType(userAtomicType2);
			singleNamespaceSchema.addAttributeDecl(attributeDecl2);
			AttributeDecl attributeDecl3 = new AttributeDecl(((PreparedSchema)singleNamespaceSchema).getConfiguration(), true);
			attributeDecl3.setAttributeName(StandardNames.getStructuredQName(385));
			attributeDecl3.setSimpleType(BuiltInAtomicType.NORMALIZED_STRING);
			singleNamespaceSchema.addAttributeDecl(attributeDecl3);
			AttributeDecl attributeDecl4 = new AttributeDecl(((PreparedSchema)singleNamespaceSchema).getConfiguration(), true);
			attributeDecl4.setAttributeName(StandardNames.getStructuredQName(388));
			attributeDecl4.setSimpleType(BuiltInAtomicType.STRING);
			singleNamespaceSchema.addAttributeDecl(attributeDecl4);
			return singleNamespaceSchema;
		}

		public XMLNamespaceSchema()
		{
		}
	}
}
