/*
 * Paged response derived from AbstractGluonResponseMessage. It has the same members as
 * GetMailResponse, with int page, size and totalPages, a long totalSize and a List of MailMessage.
 * Here totalPages is declared ahead of totalSize, and every property is setter-only.
 */
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class GetSentMailMessagesResponse : AbstractGluonResponseMessage
    {
        private int m_page;
        private int m_size;
        private int m_totalPages;
        private long m_totalSize;
        private List<MailMessage> m_messages;

        public GetSentMailMessagesResponse()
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

        public int totalPages
        {
            set {}
        }

        public long totalSize
        {
            set {}
        }

        public List<MailMessage> messages
        {
            set {}
        }
    }
}
