/*
 * Request for sent mail, derived from AbstractGluonMessage, with int page and size and a List of
 * string tags. Like GetMailRequest it has four constructors for the combinations of an optional
 * tags list and an optional passthrough string, but it has no unread-only flag.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class GetSentMailMessagesRequest : AbstractGluonMessage
    {
        private int m_page;
        private int m_size;
        private List<string> m_tags;

        public GetSentMailMessagesRequest(int page, int size)
        {
        }

        public GetSentMailMessagesRequest(int page, int size, string passthrough)
        {
        }

        public GetSentMailMessagesRequest(int page, int size, List<string> tags)
        {
        }

        public GetSentMailMessagesRequest(int page, int size, List<string> tags, string passthrough)
        {
        }

        public int page
        {
            set {}
        }

        public int size
        {
            set {}
        }

        public List<string> tags
        {
            set {}
        }
    }
}
