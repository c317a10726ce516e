/*
 * Paged mail response derived from AbstractGluonResponseMessage. It holds int page, size and
 * totalPages, a long totalSize and a List of MailMessage items. Each member has a setter-only
 * property.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class GetMailResponse : AbstractGluonResponseMessage
    {
        private int m_page;
        private int m_size;
        private long m_totalSize;
        private int m_totalPages;
        private List<MailMessage> m_messages;

        public GetMailResponse()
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

        /// <summary>
        /// totalSize is declared long, while page, size and totalPages are int.
        /// </summary>
        public long totalSize
        {
            set {}
        }

        public int totalPages
        {
            set {}
        }

        public List<MailMessage> messages
        {
            set {}
        }
    }
}
