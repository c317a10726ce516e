namespace zenmetor.Gluon
{
	using System.Collections.Generic;

    /// <summary>
    /// Response message built on AbstractGluonResponseMessage whose only value is a list of
    /// GroupAttributes, set through a write-only property.
    /// </summary>
    public class GetGroupsAttributesResponse : AbstractGluonResponseMessage
    {
        /// <summary>
        /// Element type is GroupAttributes, plural, not GroupAttribute.
        /// </summary>
        private List<GroupAttributes> attributes_TypeInfo;
        public GetGroupsAttributesResponse()
        {
        }

        public List<GroupAttributes> attributes
        {
            set
            {
            }
        }
    }
}
