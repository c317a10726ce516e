/*
 * A GluonMessage specialization adding nothing beyond its type arguments.
 */
namespace zenmetor.Gluon.Game
{
	public class GetMyGroupMemberAttributesMessage : GluonMessage<GetMyGroupMemberAttributesRequest, GetMyGroupMemberAttributesResponse>
	{
	}
}
