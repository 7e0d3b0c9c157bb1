// Stand-in: the engine (net.sf.saxon.tree.linked.NodeImpl), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.tree.linked
{
	public partial class NodeImpl : java.lang.Object, net.sf.saxon.om.NodeInfo
	{
		/// <summary>
		/// Accessors here return 0, -1 or null and copy writes nothing, whereas a Saxon node
		/// reports its real kind, name, string value and axes and writes itself to the receiver.
		/// </summary>
		public virtual int getFingerprint()
		{
			return default;
		}

		public virtual string getAttributeValue(string arg0, string arg1)
		{
			return default;
		}

		public virtual string getLocalPart()
		{
			return default;
		}

		public virtual java.lang.CharSequence getStringValueCS()
		{
			return getStringValue();
		}

		public virtual string getStringValue()
		{
			return null;
		}

		public virtual net.sf.saxon.om.Item head()
		{
			return null;
		}

		public virtual net.sf.saxon.om.SequenceIterator iterate()
		{
			return null;
		}

		public virtual int getNodeKind()
		{
			return 0;
		}

		public virtual net.sf.saxon.type.SchemaType getSchemaType()
		{
			return null;
		}

		public virtual net.sf.saxon.tree.iter.AxisIterator iterateAxis(byte axisNumber)
		{
			return null;
		}

		public virtual void copy(net.sf.saxon.@event.SequenceReceiver @out, int copyOptions, int locationId)
		{
		}

		public virtual net.sf.saxon.om.AxisIterator iterateAxis(byte axisNumber, net.sf.saxon.pattern.NodeTest nodeTest)
		{
			return null;
		}

		public virtual int getNameCode()
		{
			return -1;
		}

		public virtual net.sf.saxon.om.NamePool getNamePool()
		{
			return null;
		}

		public virtual dynamic atomize()
		{
			return null;
		}

		public virtual void copy(net.sf.saxon.@event.Receiver @out, int whichNamespaces, bool copyAnnotations, int locationId)
		{
		}

		public virtual void generateId(net.sf.saxon.tree.util.FastStringBuffer buffer)
		{
		}

		public virtual void setSystemId(string systemId)
		{
		}

		public virtual string getSystemId()
		{
			return null;
		}
	}
}
