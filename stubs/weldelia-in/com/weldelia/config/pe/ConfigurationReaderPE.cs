// Stand-in: the missing com.weldelia core (com.weldelia.config.pe.ConfigurationReaderPE), plain, with only what the com.weldelia code calls.
namespace com.weldelia.config.pe
{
	public partial class ConfigurationReaderPE : java.lang.Object
	{
	}
}
