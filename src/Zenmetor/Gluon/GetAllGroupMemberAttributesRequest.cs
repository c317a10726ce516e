/*
 * Request message built on AbstractGluonMessage that names a group, lists player IDs and adds two
 * int values, pageIndex and memberSize, each with a setter-only property of matching type.
 */
namespace zenmetor.Gluon
{
	using System.Collections.Generic;

    public class GetAllGroupMemberAttributesRequest : AbstractGluonMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        private List<string> playerIds_TypeInfo;
        private int pageIndex_TypeInfo;
        private int memberSize_TypeInfo;
        /// <summary>
        /// Argument order is group name, group type, playerIds, pageIndex, memberSize; pageIndex
        /// and memberSize are both int, so swapping them compiles without error.
        /// </summary>
        public GetAllGroupMemberAttributesRequest(string groupName, string groupType, List<string> playerIds, int pageIndex, int memberSize)
        {
        }

        /// <summary>
        /// Same order with passthrough appended last, unlike GetMyGroupMembersRequest, which puts
        /// passthrough before the two ints.
        /// </summary>
        public GetAllGroupMemberAttributesRequest(string groupName, string groupType, List<string> playerIds, int pageIndex, int memberSize, string passthrough)
        {
        }

        /// <summary>
        /// Parameterless overload for creating the request first and assigning values afterwards.
        /// </summary>
        public GetAllGroupMemberAttributesRequest()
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

        public List<string> playerIds
        {
            set
            {
            }
        }

        public int pageIndex
        {
            set
            {
            }
        }

        public int memberSize
        {
            set
            {
            }
        }
    }
}
