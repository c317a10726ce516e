/*
 * Response message built on AbstractGluonResponseMessage carrying a group name, a group type and a
 * list of GroupAttribute values, all through write-only properties.
 */
namespace zenmetor.Gluon
{
	using System.Collections.Generic;

    public class GetAllGroupAttributesResponse : AbstractGluonResponseMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        /// <summary>
        /// Element type is GroupAttribute, singular, not the GroupAttributes type that
        /// GetGroupsAttributesResponse lists.
        /// </summary>
        private List<GroupAttribute> attributes_TypeInfo;
        public GetAllGroupAttributesResponse()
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

        public List<GroupAttribute> attributes
        {
            set
            {
            }
        }
    }
}
