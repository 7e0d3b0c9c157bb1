/*
 * Handles an annotation element: it accepts only an id attribute, and validate reports each child
 * whose fingerprint is not one of the two allowed ones, with one error per offending child.
 */
using net.sf.saxon.om;
using net.sf.saxon.tree.iter;
using AxisIterator = net.sf.saxon.tree.iter.AxisIterator;
using net.sf.saxon.tree.linked;

namespace com.weldelia.ee.schema.sdoc
{
	public class XSDAnnotation : SchemaElement
	{
		public override void prepareAttributes()
		{
			AttributeCollection attributeList = getAttributeList();
			string[] array = new string[] { "id" };
			allowAttributes(attributeList, array);
			processId();
		}

		public override void validate(SchemaCompiler compiler)
		{
			AxisIterator axisIterator = iterateAxis(3);
			for (;;)
			{
				NodeImpl nodeImpl = (NodeImpl)axisIterator.next();
				if (nodeImpl == null)
				{
					break;
				}
				int fingerprint = nodeImpl.getFingerprint();
				if (fingerprint != 581 && fingerprint != 590)
				{
					illegalElement(nodeImpl);
				}
			}
		}

		public XSDAnnotation()
		{
		}
	}
}
