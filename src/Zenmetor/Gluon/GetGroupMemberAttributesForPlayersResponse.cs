/*
 * Response message built on AbstractGluonResponseMessage carrying a group name, a group type and a
 * list of PlayerAndAttributes, all through write-only properties.
 */
using zenmetor.Telbeto;
namespace zenmetor.Gluon
{
	using System.Collections.Generic;

    public class GetGroupMemberAttributesForPlayersResponse : AbstractGluonResponseMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        /// <summary>
        /// The list property is named playersAndAttributes here, while
        /// GetGroupMemberAttributesResponse names the same list type attributes.
        /// </summary>
        private List<PlayerAndAttributes> playersAndAttributes_TypeInfo;
        public GetGroupMemberAttributesForPlayersResponse()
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

        public List<PlayerAndAttributes> playersAndAttributes
        {
            set
            {
            }
        }
    }
}
