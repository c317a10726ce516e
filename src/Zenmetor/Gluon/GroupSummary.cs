/*
 * Declares the group record that several responses and notifications share: name, type, owner,
 * size, open flag, attribute list and member list, with the owner and the members typed as
 * PlayerInfo from zenmetor.Telbeto.
 */
using System.Collections.Generic;
using zenmetor.Telbeto;

namespace zenmetor.Gluon
{
	public class GroupSummary
	{
		private string _name;
		private PlayerInfo _ownerPlayerInfo;
		private string _type;
		/// <summary>
		/// Nothing in this type ties groupSize to the length of the members list.
		/// </summary>
		private int _groupSize;
		private bool _isOpen;
		private List<GroupAttribute> _attributes;
		private List<PlayerInfo> _members;
		
		public GroupSummary(string name, PlayerInfo ownerPlayerInfo, string type, int groupSize, bool isOpen, List<GroupAttribute> attributes, List<PlayerInfo> members) {}
		public GroupSummary() {}
		
		public string name { set{} }
		public PlayerInfo ownerPlayerInfo { set{} }
		public string type { set{} }
		public int groupSize { set{} }
		public bool isOpen { set{} }
		public List<GroupAttribute> attributes { set{} }
		public List<PlayerInfo> members { set{} }
	}
}
