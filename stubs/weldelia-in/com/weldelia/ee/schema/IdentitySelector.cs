// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.IdentitySelector), plain, with only what the com.weldelia code calls (IdentityXPathStandIn).
namespace com.weldelia.ee.schema
{
	public partial class IdentitySelector : IdentityXPathStandIn
	{
		public IdentitySelector(string xpath) : base(xpath)
		{
		}
	}
}
