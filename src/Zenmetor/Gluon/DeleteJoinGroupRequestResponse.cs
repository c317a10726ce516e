/*
 * Response message built on AbstractGluonResponseMessage carrying one string, requestId, through a
 * write-only property.
 */
namespace zenmetor.Gluon
{
    public class DeleteJoinGroupRequestResponse : AbstractGluonResponseMessage
    {
        private string requestId_TypeInfo;
        public DeleteJoinGroupRequestResponse()
        {
        }

        public string requestId
        {
            set
            {
            }
        }
    }
}
