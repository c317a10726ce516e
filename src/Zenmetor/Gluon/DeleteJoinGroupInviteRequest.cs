/*
 * Request message built on AbstractGluonMessage that holds a single string identifier,
 * invitiationId, set through a write-only property.
 */
namespace zenmetor.Gluon
{
    public class DeleteJoinGroupInviteRequest : AbstractGluonMessage
    {
        private string invitiationId_TypeInfo;
        public DeleteJoinGroupInviteRequest(string invitiationId)
        {
        }

        /// <summary>
        /// Adds passthrough after the identifier.
        /// </summary>
        public DeleteJoinGroupInviteRequest(string invitiationId, string passthrough)
        {
        }

        public string invitiationId
        {
            set
            {
            }
        }
    }
}
