/*
 * A request message that carries a list of player ids. Either constructor takes the list, and the
 * second adds a passthrough string.
 */
using System.Collections.Generic;

namespace zenmetor.Telbeto
{
    public class GetPlayersOnlineRequest : AbstractTelbetoMessage
    {
        private List<string> _playerIds;

        public GetPlayersOnlineRequest(List<string> playerIds)
        {
        }

        public GetPlayersOnlineRequest(List<string> playerIds, string passthrough)
        {
        }

        public List<string> playerIds
        {
            set
            {
            }
        }
    }    
}
