// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (AttributeCollectionImpl).
namespace net.sf.saxon.tree.util
{
	/// <summary>
	/// Attributes are stored as one object array each, holding name, type, value, location and
	/// properties, in the order they were added.
	/// </summary>
	public class AttributeCollectionImpl : java.lang.Object, net.sf.saxon.om.AttributeCollection
	{
		private readonly global::System.Collections.Generic.List<object[]> attributes = new global::System.Collections.Generic.List<object[]>();

		public AttributeCollectionImpl(net.sf.saxon.Configuration config)
		{
		}

		public virtual void addAttribute(net.sf.saxon.om.NodeName name, net.sf.saxon.type.SimpleType type, string value, net.sf.saxon.expr.parser.Location location, int properties)
		{
			attributes.Add(new object[] { name, type, value, location, properties });
		}

		public virtual void setAttribute(int index, net.sf.saxon.om.NodeName name, net.sf.saxon.type.SimpleType type, string value, net.sf.saxon.expr.parser.Location location, int properties)
		{
			attributes[index] = new object[] { name, type, value, location, properties };
		}

		public virtual int getLength()
		{
			return attributes.Count;
		}

		public virtual net.sf.saxon.om.NodeName getNodeName(int index)
		{
			return (net.sf.saxon.om.NodeName)attributes[index][0];
		}

		public virtual net.sf.saxon.type.SimpleType getTypeAnnotation(int index)
		{
			return (net.sf.saxon.type.SimpleType)attributes[index][1];
		}

		public virtual string getValue(int index)
		{
			return (string)attributes[index][2];
		}

		public virtual net.sf.saxon.expr.parser.Location getLocation(int index)
		{
			return (net.sf.saxon.expr.parser.Location)attributes[index][3];
		}

		public virtual string getQName(int index)
		{
			net.sf.saxon.om.NodeName name = getNodeName(index);
			return name.getPrefix().Length == 0 ? name.getLocalPart() : name.getPrefix() + ":" + name.getLocalPart();
		}

		public virtual int getProperties(int index)
		{
			return (int)attributes[index][4];
		}

		/// <summary>
		/// Nothing is removed here, so getLength keeps its count, whereas Saxon's clear empties the
		/// collection.
		/// </summary>
		public virtual void clear()
		{
		}
	}
}
