// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.UserUnionType), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class UserUnionType : UserSimpleType
	{
		public UserUnionType(object arg0)
		{
		}

		public virtual void setMemberTypeReferences(global::java.util.ArrayList arrayList)
		{
		}

		public virtual void setTypeName(object arg0, int arg1)
		{
		}

		public virtual void addMemberTypeReference(global::com.weldelia.ee.schema.TypeReference arg0)
		{
		}
	}
}
