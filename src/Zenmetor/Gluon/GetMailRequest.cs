/*
 * Mail-fetch request derived from AbstractGluonMessage, with int page and size, a bool that
 * selects unread messages only, and a List of string tags. The four constructors cover every
 * combination of an optional tags list and an optional passthrough string. Both optional arguments
 * always follow the three leading arguments, with tags placed before passthrough.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class GetMailRequest : AbstractGluonMessage
    {
        private int m_page;
        private int m_size;
        private bool m_unreadMessagesOnly;
        private List<string> m_tags;

        public GetMailRequest(int page, int size, bool unreadMessagesOnly)
        {
        }

        public GetMailRequest(int page, int size, bool unreadMessagesOnly, string passthrough)
        {
        }

        /// <summary>
        /// Overloads without a tags parameter leave the tags list out of the argument list
        /// entirely.
        /// </summary>
        public GetMailRequest(int page, int size, bool unreadMessagesOnly, List<string> tags)
        {
        }

        public GetMailRequest(int page, int size, bool unreadMessagesOnly, List<string> tags, string passthrough)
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

        public bool unreadMessagesOnly
        {
            set {}
        }

        public List<string> tags
        {
            set {}
        }
    }
}
