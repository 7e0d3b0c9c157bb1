using net.sf.saxon;
using net.sf.saxon.lib;
using net.sf.saxon.trans;
using com.weldelia.ee.optim;
using com.weldelia.config.pe;

namespace com.weldelia.ee.config {
    /// <summary> An instance of this class constructs an EnterpriseConfiguration
	/// from configuration information held in an XML file.
	/// </summary>
    public class ConfigurationReaderEE : ConfigurationReaderPE {
    }
}
