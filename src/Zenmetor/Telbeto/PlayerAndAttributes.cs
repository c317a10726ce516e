/*
 * Pairs one PlayerInfo with a list of PlayerAttribute entries. The attribute list is not a
 * parameter of either constructor; the one-argument form takes only the player info.
 */
using System.Collections.Generic;

namespace zenmetor.Telbeto
{
    public class PlayerAndAttributes
    {
        private PlayerInfo _playerInfo;
        private List<PlayerAttribute> _attributes;

        public PlayerAndAttributes(PlayerInfo playerInfo)
        {
        }

        public PlayerAndAttributes()
        {
        }

        public PlayerInfo playerInfo
        {
            set
            {
            }
        }

        public List<PlayerAttribute> attributes
        {
            set
            {
            }
        }
    }    
}
