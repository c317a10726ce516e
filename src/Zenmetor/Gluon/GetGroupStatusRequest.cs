/*
 * Request message built on AbstractGluonMessage that identifies a group by name and type only.
 */
namespace zenmetor.Gluon
{
    public class GetGroupStatusRequest : AbstractGluonMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        /// <summary>
        /// No parameterless constructor is declared, so one of these two overloads must be used.
        /// </summary>
        public GetGroupStatusRequest(string groupName, string groupType)
        {
        }

        /// <summary>
        /// Adds a trailing passthrough string.
        /// </summary>
        public GetGroupStatusRequest(string groupName, string groupType, string passthrough)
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
