/*
 * A player id and a nickname, with three constructors that take neither value, the id alone, or
 * both. DetailedPlayerInfo derives from this class.
 */
namespace zenmetor.Telbeto
{
    public class PlayerInfo
    {
        private string _playerId;
        private string _nickName;

        public PlayerInfo()
        {
        }

        public PlayerInfo(string playerId)
        {
        }

        public PlayerInfo(string playerId, string nickName)
        {
        }

        public string playerId
        {
            set
            {
            }
        }

        public string nickName
        {
            set
            {
            }
        }
    }    
}
