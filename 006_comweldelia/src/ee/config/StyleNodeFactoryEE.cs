namespace com.weldelia.ee.config
{
	using AccumulatorRegistryEE = com.weldelia.ee.stream.AccumulatorRegistryEE;
	using PrincipalStylesheetModuleEE = com.weldelia.ee.trans.PrincipalStylesheetModuleEE;
	using StyleNodeFactoryPE = com.weldelia.xsltextn.StyleNodeFactoryPE;
	using Configuration = net.sf.saxon.Configuration;
	
	/// <summary> StyleNodeFactoryEE is an extension to StyleNodeFactoryPE that supplies the Saxon-EE
	/// accumulator registry and principal stylesheet module
	/// 
	/// </summary>
	public class StyleNodeFactoryEE:StyleNodeFactoryPE
	{
		public StyleNodeFactoryEE(Configuration config, net.sf.saxon.style.Compilation compilation):base(config)
		{
		}
		
		/// <summary> Make an accumulator registry
		/// 
		/// </summary>
		/// <returns>
		/// </returns>
		public virtual AccumulatorRegistryEE makeAccumulatorManager()
		{
			// Each call returns a new registry, and nothing is shared between calls.
			return new AccumulatorRegistryEE();
		}
		
		/// <summary>
		/// Overrides the base factory so every stylesheet package gets the EE principal module.
		/// </summary>
		public override net.sf.saxon.style.PrincipalStylesheetModule newPrincipalModule(net.sf.saxon.style.XSLPackage node)
		{
            return new PrincipalStylesheetModuleEE(node);
		}
	}
	
}
