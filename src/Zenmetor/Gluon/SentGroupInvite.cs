/*
 * Group invite type that derives from no message base. It has an invitation id, a PlayerInfo for
 * the recipient, and group name and group type strings. The full constructor also takes a DateTime
 * createDate, and a parameterless constructor is also declared. Every property exposes only a
 * setter.
 */
using System;
using zenmetor.Telbeto;

namespace zenmetor.Gluon
{
    public class SentGroupInvite
    {
        private string m_invitationId;
        private PlayerInfo m_recipientPlayerInfo;
        private string m_groupName;
        private string m_groupType;

        public SentGroupInvite(string invitationId, PlayerInfo recipientPlayerInfo, string groupName, string groupType, DateTime createDate)
        {
        }

        public SentGroupInvite()
        {
        }

        public string invitationId
        {
            set {}
        }

        public PlayerInfo recipientPlayerInfo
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
