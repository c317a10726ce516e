/*
 * Gluon response message type with a private PlayerInfo field and a write-only playerInfo
 * property.
 */
using zenmetor.Telbeto;
namespace zenmetor.Gluon
{
	public class SetCurrenciesResponse: AbstractGluonResponseMessage
	{
		private PlayerInfo _playerInfo;

		public SetCurrenciesResponse ()
		{
		}


public PlayerInfo playerInfo 
{
    set
    {
    }
}

	}
}
