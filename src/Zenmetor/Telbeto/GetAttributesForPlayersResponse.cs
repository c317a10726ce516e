/*
 * A response message that holds a list of PlayerAndAttributes. Each entry pairs one player's info
 * with that player's attribute list.
 */
using System.Collections.Generic;

namespace zenmetor.Telbeto
{
    public class GetAttributesForPlayersResponse : AbstractTelbetoResponseMessage
    {
        private List<PlayerAndAttributes> _playerAndAttributesList;

        public GetAttributesForPlayersResponse()
        {
        }

        public List<PlayerAndAttributes> playerAndAttributesList
        {
            set
            {
            }
        }
    }   
}
