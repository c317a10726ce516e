/*
 * Response message built on AbstractGluonResponseMessage carrying one string, invitationId,
 * through a write-only property.
 */
namespace zenmetor.Gluon
{
    public class DeleteJoinGroupInviteResponse : AbstractGluonResponseMessage
    {
        private string invitationId_TypeInfo;
        public DeleteJoinGroupInviteResponse()
        {
        }

        public string invitationId
        {
            set
            {
            }
        }
    }
}
