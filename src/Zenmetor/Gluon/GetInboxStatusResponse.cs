/*
 * Response message derived from AbstractGluonResponseMessage with two long counts, one for total
 * mail and one for unread mail. Each count has a setter-only property.
 */
namespace zenmetor.Gluon
{
    public class GetInboxStatusResponse : AbstractGluonResponseMessage
    {
        private long m_totalMailCount;
        private long m_unreadMailCount;

        public GetInboxStatusResponse()
        {
        }

        public long totalMailCount
        {
            set {}
        }

        public long unreadMailCount
        {
            set {}
        }
    }
}
