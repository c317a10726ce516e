/*
 * Request message built on AbstractGluonMessage that names a group by name and type and lists the
 * attribute names to fetch, each value with a setter-only property.
 */
namespace zenmetor.Gluon
{
	using System.Collections.Generic;

    public class GetGroupAttributesRequest : AbstractGluonMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        private List<string> attributeNames_TypeInfo;
        /// <summary>
        /// No parameterless constructor is declared, so one of these two overloads must be used.
        /// </summary>
        public GetGroupAttributesRequest(string groupName, string groupType, List<string> attributeNames)
        {
        }

        /// <summary>
        /// Adds passthrough after the attribute name list.
        /// </summary>
        public GetGroupAttributesRequest(string groupName, string groupType, List<string> attributeNames, string passthrough)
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
