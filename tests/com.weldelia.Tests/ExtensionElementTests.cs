/*
 * Asks an EnterpriseConfiguration for the extension element factory of the Saxon namespace and
 * checks the classes it returns by local name. Names are case-sensitive, and a namespace with no
 * factory gives null.
 */
using com.weldelia.config;
using com.weldelia.xsltextn;
using Xunit;

namespace com.weldelia.Tests
{
	public class ExtensionElementTests
	{
		[Fact]
		public void SaxonNamesReachTheSaxonElementFactoryThroughAnEnterpriseConfiguration()
		{
			EnterpriseConfiguration config = new EnterpriseConfiguration();
			ExtensionElementFactory factory = config.getExtensionElementFactory(net.sf.saxon.om.NamespaceConstant.SAXON);
			Assert.IsType<SaxonElementFactory>(factory);
			Assert.Equal(typeof(SaxonWhile), factory.getExtensionClass("while").getType());
			Assert.Equal(typeof(SaxonAssign), factory.getExtensionClass("assign").getType());
			Assert.Null(factory.getExtensionClass("While"));
			Assert.Null(config.getExtensionElementFactory("urn:other"));
		}
	}
}
