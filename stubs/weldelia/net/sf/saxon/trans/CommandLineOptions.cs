// Stand-in: the engine (net.sf.saxon.trans.CommandLineOptions), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.trans
{
	public partial class CommandLineOptions : java.lang.Object
	{
		/// <summary>Takes the parameter values given on a command line.</summary>
		public partial interface ParamSetter
		{
			void setParam(net.sf.saxon.s9api.QName name, net.sf.saxon.s9api.XdmValue value);
		}
	}
}
