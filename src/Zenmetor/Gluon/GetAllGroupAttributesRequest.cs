/*
 * Request message built on AbstractGluonMessage that names a group by name and type, with no
 * attribute name list, unlike GetGroupAttributesRequest.
 */
namespace zenmetor.Gluon
{
    public class GetAllGroupAttributesRequest : AbstractGluonMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        /// <summary>
        /// No parameterless constructor is declared, so one of these two overloads must be used.
        /// </summary>
        public GetAllGroupAttributesRequest(string groupName, string groupType)
        {
        }

        /// <summary>
        /// Adds a trailing passthrough string.
        /// </summary>
        public GetAllGroupAttributesRequest(string groupName, string groupType, string passthrough)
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
    }
}
