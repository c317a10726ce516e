/*
 * Response message built on AbstractGluonResponseMessage that carries a group name, a group type
 * and a list of PlayerInfo, with the same shape as
 * DeleteGroupMemberAttributesForAllMembersResponse.
 */
using zenmetor.Telbeto;
namespace zenmetor.Gluon
{
	using System.Collections.Generic;

    public class DeleteGroupMemberAttributesResponse : AbstractGluonResponseMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        /// <summary>
        /// A list of PlayerInfo, in contrast to the single PlayerInfo in the responses for one
        /// member.
        /// </summary>
        private List<PlayerInfo> members_TypeInfo;
        public DeleteGroupMemberAttributesResponse()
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
