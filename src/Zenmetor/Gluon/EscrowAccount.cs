/*
 * Declares a plain class, not a message, that pairs an owner id string with an EscrowOwnerType of
 * either PLAYER or GROUP.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
	public class EscrowAccount
	{
		public enum EscrowOwnerType
		{
			PLAYER,
			GROUP,
		}

		private EscrowOwnerType _ownerType;
		private string _ownerId;
		
		public EscrowAccount ( EscrowOwnerType ownerType, string ownerId ) { }
		public EscrowAccount (  ) { }

		public EscrowOwnerType ownerType
		{
			set {}
		}
		
		public string ownerId
		{
			set {}
		}
	}
}
