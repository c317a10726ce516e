/*
 * Request message built on AbstractGluonMessage that holds a single string, requestId, set through
 * a write-only property.
 */
namespace zenmetor.Gluon
{
    public class DeleteJoinGroupRequestRequest : AbstractGluonMessage
    {
        private string requestId_TypeInfo;
        public DeleteJoinGroupRequestRequest(string requestId)
        {
        }

        /// <summary>
        /// Adds passthrough after requestId.
        /// </summary>
        public DeleteJoinGroupRequestRequest(string requestId, string passthrough)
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
