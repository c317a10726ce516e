/*
 * Response message built on AbstractGluonResponseMessage that carries only a group name and a
 * group type, each set through a write-only property.
 */
namespace zenmetor.Gluon
{
    public class DeleteGroupAttributesResponse : AbstractGluonResponseMessage
    {
        private string groupName_TypeInfo;
        private string groupType_TypeInfo;
        /// <summary>
        /// Parameterless, so the response is created first and its values are assigned afterwards
        /// through the setters.
        /// </summary>
        public DeleteGroupAttributesResponse()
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
