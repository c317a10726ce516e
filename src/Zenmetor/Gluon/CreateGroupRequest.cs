/*
 * Declares a message type with a group name and type, a list of GroupAttribute values, an open
 * flag and an OwnerAbandonBehaviour chosen from a nested enum.
 */
using zenmetor.Utility;
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class CreateGroupRequest : AbstractGluonMessage 
    {
		/// <summary>
		/// This nested enum has three values. Without explicit numbers they map to 0, 1 and 2 in
		/// declaration order, so reordering them changes their integer values.
		/// </summary>
		public enum OwnerAbandonBehaviour
		{
			DELETE_GROUP,
			PROMOTE_ELDEST,
			FORBID,
		}

		private string _groupName;
		private string _groupType;
		private List<GroupAttribute> _attributes;
        private OwnerAbandonBehaviour _ownerAbandonBehaviour;
        private bool _isGroupOpen;
		
		public CreateGroupRequest ( string groupName, string groupType, List<GroupAttribute> attributes, bool isGroupOpen, OwnerAbandonBehaviour ownerAbandonBehaviour ) { }
		public CreateGroupRequest ( string groupName, string groupType, List<GroupAttribute> attributes, bool isGroupOpen, OwnerAbandonBehaviour ownerAbandonBehaviour, string passthrough ) { }

		public string groupName
		{
			set {}
		}
		
		public string groupType
		{
			set {}
		}
		
		public List<GroupAttribute> attributes
		{
			set {}
		}

		public OwnerAbandonBehaviour ownerAbandonBehaviour
		{
			set {}
		}

		public bool isGroupOpen
		{
			set {}
		}
	}
}
