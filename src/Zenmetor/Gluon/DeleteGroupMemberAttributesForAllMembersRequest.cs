/*
 * Request message built on AbstractGluonMessage that names a group by name and type and lists
 * attribute names, with no player ID list, unlike DeleteGroupMemberAttributesRequest.
 */
namespace zenmetor.Gluon
{
	using System.Collections.Generic;

    public class DeleteGroupMemberAttributesForAllMembersRequest : AbstractGluonMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        private List<string> attributeNames_TypeInfo;
        /// <summary>
        /// Arguments run group name, group type, attribute names; the next overload appends
        /// passthrough as the last parameter.
        /// </summary>
        public DeleteGroupMemberAttributesForAllMembersRequest(string groupName, string groupType, List<string> attributeNames)
        {
        }

        public DeleteGroupMemberAttributesForAllMembersRequest(string groupName, string groupType, List<string> attributeNames, string passthrough)
        {
        }

        /// <summary>
        /// Parameterless overload, so the object can be created empty and its values assigned
        /// afterwards through the setters.
        /// </summary>
        public DeleteGroupMemberAttributesForAllMembersRequest()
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

        public List<string> attributeNames
        {
            set
            {
            }
        }
    }
}
