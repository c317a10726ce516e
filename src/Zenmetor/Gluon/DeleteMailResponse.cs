/*
 * Response message derived from AbstractGluonResponseMessage. It has one id field and a
 * setter-only property for it.
 */
namespace zenmetor.Gluon
{
    public class DeleteMailResponse : AbstractGluonResponseMessage
    {
        private string m_id;

        public DeleteMailResponse()
        {
        }

        public string id
        {
            set {}
        }
    }
}
