/*
 * A response message that holds a list of DetailedPlayerInfo, which adds external credentials to
 * each player's id and nickname.
 */
using System.Collections.Generic;

namespace zenmetor.Telbeto
{
    public class SearchForPlayersResponse : AbstractTelbetoResponseMessage
    {
        private List<DetailedPlayerInfo> _players;

        public SearchForPlayersResponse()
        {
        }

        public List<DetailedPlayerInfo> players
        {
            set
            {
            }
        }
    }
}
