/*
 * Response message built on AbstractGluonResponseMessage that carries a group name, a group type
 * and a list of PlayerInfo entries, all through write-only properties.
 */
using zenmetor.Telbeto;
namespace zenmetor.Gluon
{
	using System.Collections.Generic;

    public class DeleteGroupMemberAttributesForAllMembersResponse : AbstractGluonResponseMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        /// <summary>
        /// A list, where DeleteMyGroupMemberAttributesResponse holds one PlayerInfo instead.
        /// </summary>
        private List<PlayerInfo> members_TypeInfo;
        public DeleteGroupMemberAttributesForAllMembersResponse()
        {
        }

        public string groupName
        {
            set
            {
            }
        }

        public string groupType
        {
            set
            {
            }
        }

        public List<PlayerInfo> members
        {
            set
            {
            }
        }
    }
}
