/*
 * Request message derived from AbstractGluonMessage that declares no fields of its own. It can be
 * built empty or with a passthrough string.
 */
namespace zenmetor.Gluon
{
    public class GetInboxStatusRequest : AbstractGluonMessage
    {
        public GetInboxStatusRequest(string passthrough)
        {
        }

        public GetInboxStatusRequest()
        {
        }
    }
}
