// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.UserListType), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class UserListType : UserSimpleType
	{
		public virtual void setItemTypeReference(global::com.weldelia.ee.schema.TypeReference arg0)
		{
		}

		public UserListType(global::com.weldelia.config.EnterpriseConfiguration arg0)
		{
		}
	}
}
