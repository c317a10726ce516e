/*
 * A response message that holds player info and a list of PlayerAttribute name and value entries,
 * both exposed as set-only properties.
 */
using System.Collections.Generic;

namespace zenmetor.Telbeto
{
    public class GetAllAttributesResponse : AbstractTelbetoResponseMessage
    {
        private PlayerInfo _playerInfo;
        private List<PlayerAttribute> _attributes;

        public GetAllAttributesResponse()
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
