/*
 * Request message derived from AbstractGluonMessage around a single string id. Callers construct
 * it with or without a trailing passthrough string.
 */
namespace zenmetor.Gluon
{
    public class DeleteMailRequest : AbstractGluonMessage
    {
        private string m_id;

        public DeleteMailRequest(string id)
        {
        }

        public DeleteMailRequest(string id, string passthrough)
        {
        }

        public string id
        {
            set {}
        }
    }
}
