/*
 * A GluonMessage specialization with no members of its own.
 */
namespace zenmetor.Gluon.Game
{
	public class SetMyGroupMemberAttributesMessage : GluonMessage<SetMyGroupMemberAttributesRequest, SetMyGroupMemberAttributesResponse>
	{
	}
}
