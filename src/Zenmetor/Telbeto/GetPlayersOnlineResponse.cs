/*
 * A response message that holds a list of PlayerInfo entries, exposed through a set-only property.
 */
using System.Collections.Generic;

namespace zenmetor.Telbeto
{
    public class GetPlayersOnlineResponse : AbstractTelbetoResponseMessage
    {
        private List<PlayerInfo> _players;

        public GetPlayersOnlineResponse()
        {
        }

        public List<PlayerInfo> players
        {
            set
            {
            }
        }
    }   
}
