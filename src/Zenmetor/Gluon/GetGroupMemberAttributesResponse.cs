/*
 * Response message built on AbstractGluonResponseMessage carrying a group name, a group type and a
 * list of PlayerAndAttributes through write-only properties.
 */
using zenmetor.Telbeto;
namespace zenmetor.Gluon
{
	using System.Collections.Generic;

    public class GetGroupMemberAttributesResponse : AbstractGluonResponseMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        /// <summary>
        /// Named attributes although its elements are PlayerAndAttributes, the same element type as
        /// in GetGroupMemberAttributesForPlayersResponse.
        /// </summary>
        private List<PlayerAndAttributes> attributes_TypeInfo;
        public GetGroupMemberAttributesResponse()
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

        public List<PlayerAndAttributes> attributes
        {
            set
            {
            }
        }
    }
}
