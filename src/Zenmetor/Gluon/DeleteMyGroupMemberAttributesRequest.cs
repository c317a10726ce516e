/*
 * Request message built on AbstractGluonMessage with a group name, a group type and a list of
 * attribute names, and no player ID list, unlike DeleteGroupMemberAttributesRequest.
 */
namespace zenmetor.Gluon
{
	using System.Collections.Generic;

    public class DeleteMyGroupMemberAttributesRequest : AbstractGluonMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        private List<string> attributeNames_TypeInfo;
        /// <summary>
        /// Arguments run group name, group type, attribute names.
        /// </summary>
        public DeleteMyGroupMemberAttributesRequest(string groupName, string groupType, List<string> attributeNames)
        {
        }

        /// <summary>
        /// The same three arguments with passthrough appended last.
        /// </summary>
        public DeleteMyGroupMemberAttributesRequest(string groupName, string groupType, List<string> attributeNames, string passthrough)
        {
        }

        /// <summary>
        /// Parameterless overload; values are assigned afterwards through the setters.
        /// </summary>
        public DeleteMyGroupMemberAttributesRequest()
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
