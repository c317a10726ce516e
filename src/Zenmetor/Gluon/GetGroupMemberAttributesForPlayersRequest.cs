/*
 * Request message built on AbstractGluonMessage that names a group and carries two string lists,
 * player IDs and attribute names, with the same fields as GetGroupMemberAttributesRequest.
 */
namespace zenmetor.Gluon
{
	using System.Collections.Generic;

    public class GetGroupMemberAttributesForPlayersRequest : AbstractGluonMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        private List<string> playerIds_TypeInfo;
        private List<string> attributeNames_TypeInfo;
        /// <summary>
        /// playerIds comes before attributeNames; both are List&lt;string&gt;, so the compiler does
        /// not catch them being passed in the wrong order.
        /// </summary>
        public GetGroupMemberAttributesForPlayersRequest(string groupName, string groupType, List<string> playerIds, List<string> attributeNames)
        {
        }

        /// <summary>
        /// passthrough is the final parameter.
        /// </summary>
        public GetGroupMemberAttributesForPlayersRequest(string groupName, string groupType, List<string> playerIds, List<string> attributeNames, string passthrough)
        {
        }

        /// <summary>
        /// Parameterless overload for creating the request and assigning values afterwards.
        /// </summary>
        public GetGroupMemberAttributesForPlayersRequest()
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

        public List<string> attributeNames
        {
            set
            {
            }
        }
    }
}
