/*
 * Join-group request type that derives from no message base. It has a request id and group name
 * and group type strings. Its full constructor also takes a DateTime createDate, and it also has a
 * parameterless constructor and setter-only properties.
 */
using System;

namespace zenmetor.Gluon
{
    public class SentJoinGroupRequest
    {
        private string m_requestId;
        private string m_groupName;
        private string m_groupType;

        public SentJoinGroupRequest(string requestId, string groupName, string groupType, DateTime createDate)
        {
        }

        public SentJoinGroupRequest()
        {
        }

        public string requestId
        {
            set {}
        }

        public string groupName
        {
            set {}
        }

        public string groupType
        {
            set {}
        }

        public DateTime createDate
        {
            set {}
        }
    }
}
