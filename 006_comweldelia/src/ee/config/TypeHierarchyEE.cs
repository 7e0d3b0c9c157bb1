/*
 * Works out how the content of two node item types relates and returns one of four relationship
 * codes. Document-node tests are compared through their element tests. For other tests the content
 * types are compared with schemaTypeRelationship, after a single-name set on the other side swaps
 * in that element's declared type. Nillability on both sides then refines the result: where it
 * differs, a containment can turn into an overlap, or equal types into a strict containment.
 */
namespace com.weldelia.ee.config
{
    using SchemaElementTest = com.weldelia.ee.validate.SchemaElementTest;
	using TypeHierarchyPE = com.weldelia.functions.hof.TypeHierarchyPE;
	using SignatureAttribute = IKVM.Attributes.SignatureAttribute;
	using IntIterator = net.sf.saxon.z.IntIterator;
	using IntSet = net.sf.saxon.z.IntSet;
	using MissingComponentException = net.sf.saxon.type.MissingComponentException;
	using SchemaDeclaration = net.sf.saxon.type.SchemaDeclaration;
	using SchemaType = net.sf.saxon.type.SchemaType;
	using DocumentNodeTest = net.sf.saxon.pattern.DocumentNodeTest;
	using NodeTest = net.sf.saxon.pattern.NodeTest;
	using AnyFunctionType = net.sf.saxon.type.AnyFunctionType;
	using ItemType = net.sf.saxon.type.ItemType;
	using Configuration = net.sf.saxon.Configuration;
	
	
	/// <summary>
	/// The TypeHierarchyEE class is used to establish the type relationship between any
	/// two types. Examples are getting the relationship between int and integer,
	/// or between element() and element(N, T), where N is an element name and T is a type name.
	/// </summary>
	public class TypeHierarchyEE:TypeHierarchyPE
	{
		/// <summary>
		/// Result codes, read as the relation of the first type to the second.
		/// </summary>
		private const int SAME_TYPE = 0;
		private const int SUBSUMES = 1;
		private const int SUBSUMED_BY = 2;
		private const int OVERLAPS = 3;
		
		public TypeHierarchyEE(Configuration config):base(config)
		{
		}
		
		public override ItemType getGenericFunctionItemType()
		{
			return AnyFunctionType.getInstance();
		}
		
		[Signature("(Lnet/sf/saxon/type/ItemType;Lnet/sf/saxon/type/ItemType;Ljava/util/Optional<Lnet/sf/s" + "axon/z/IntSet;>;Ljava/util/Optional<Lnet/sf/saxon/z/IntSet;>;)I")]
		protected internal override int computeContentRelationship(ItemType t1, ItemType t2, java.util.Optional on1, java.util.Optional on2)
		{
			bool n1 = true;
			bool n2 = true;
			// A document test compared with a non-document type counts as subsumed by it; the
			// reverse case below counts as subsuming it.
			if (t1 is DocumentNodeTest)
			{
				if (t2 is DocumentNodeTest)
				{
					return relationship(((DocumentNodeTest) t1).getElementTest(), ((DocumentNodeTest) t2).getElementTest());
				}
				else
				{
					return SUBSUMED_BY;
				}
			}
			else if (t2 is DocumentNodeTest)
			{
				return SUBSUMES;
			}
			net.sf.saxon.type.ItemType item1 = t1;
			net.sf.saxon.type.ItemType item2 = t2;
			// Both types are cast to NodeTest, so they are expected to be node tests at this
			// point.
			SchemaType s1 = ((NodeTest) item1).getContentType();
			SchemaType s2 = ((NodeTest) item2).getContentType();
			
			SchemaDeclaration decl;
			try
			{
				// When the name set for t2 holds exactly one name, the content type of t1 is
				// narrowed to the type declared for that element in the configuration.
				if (t1 is SchemaElementTest && on2.isPresent() && ((IntSet) on2.get()).size() == 1)
				{
					IntIterator ii = ((IntSet) on2.get()).iterator();
					int nameCode = !ii.hasNext()?- 1:ii.next();
					decl = config.getElementDeclaration(nameCode);
					if (decl != null)
					{
						s1 = decl.getType();
					}
				}
			}
			catch (MissingComponentException)
			{
				// If the declaration cannot be found, the two types are assumed only to overlap.
				return OVERLAPS;
			}
			
			try
			{
				if (t2 is SchemaElementTest && on1.isPresent() && ((IntSet) on1.get()).size() == 1)
				{
					IntIterator ii = ((IntSet) on1.get()).iterator();
					int nameCode = !ii.hasNext()?- 1:ii.next();
					decl = config.getElementDeclaration(nameCode);
					if (decl != null)
					{
						s2 = decl.getType();
					}
				}
			}
			catch (MissingComponentException)
			{
				return OVERLAPS;
			}
			
			int rel = schemaTypeRelationship(s1, s2);
			n1 = ((NodeTest) item1).isNillable();
			// The per-name check runs only for name sets under 1000; n1 turns false if any name in
			// on2 is not nillable under t1.
			if (n1 && t1 is SchemaElementTest && on2.isPresent() && ((IntSet) on2.get()).size() < 1000)
			{
				IntIterator ii = ((IntSet) on2.get()).iterator();
				while (ii.hasNext())
				{
					if (!((SchemaElementTest) t1).isNillable(ii.next()))
					{
						n1 = false;
					}
				}
			}
			n2 = ((NodeTest) item2).isNillable();
			if (n2 && t2 is SchemaElementTest && on1.isPresent() && ((IntSet) on1.get()).size() < 1000)
			{
				IntIterator ii = ((IntSet) on1.get()).iterator();
				while (ii.hasNext())
				{
					if (!((SchemaElementTest) t2).isNillable(ii.next()))
					{
						n2 = false;
						break;
					}
				}
			}
			// Example: rel SAME_TYPE with n1 true and n2 false returns SUBSUMES, because only t1
			// also admits nilled content; SUBSUMES with n2 true becomes OVERLAPS.
			if (n1 != n2)
			{
				switch (rel)
				{     
					case SUBSUMES: 
						if (n2)
						{
							return OVERLAPS;
						}
						break;
						
					case SUBSUMED_BY: 
						if (n1)
						{
							return OVERLAPS;
						}
						break;
						
					case SAME_TYPE: 
						if (n1)
						{
							return SUBSUMES;
						}
						else
						{
							return SUBSUMED_BY;
						}
				}
			}
			return rel;
		}
	}
}
