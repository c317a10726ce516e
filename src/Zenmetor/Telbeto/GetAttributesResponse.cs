/*
 * A response message that holds player info and a list of PlayerAttribute entries, the same
 * members as GetAllAttributesResponse.
 */
using System.Collections.Generic;

namespace zenmetor.Telbeto
{
    public class GetAttributesResponse : AbstractTelbetoResponseMessage
    {
        private PlayerInfo _playerInfo;
        private List<PlayerAttribute> _attributes;

        public GetAttributesResponse()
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
