/*
 * Response message derived from AbstractGluonResponseMessage. It holds a group name and type and a
 * single PlayerInfo, not the list of PlayerInfo members used by SetGroupMemberAttributesResponse.
 */
using zenmetor.Telbeto;
namespace zenmetor.Gluon
{
    public class SetMyGroupMemberAttributesResponse : AbstractGluonResponseMessage
    {
        private string m_groupName;
        private string m_groupType;
        private PlayerInfo m_memberInfo;

        public SetMyGroupMemberAttributesResponse()
        {
        }

        public string groupName
        {
            set {}
        }

        public string groupType
        {
            set {}
        }

        public PlayerInfo memberInfo
        {
            set {}
        }
    }
}
