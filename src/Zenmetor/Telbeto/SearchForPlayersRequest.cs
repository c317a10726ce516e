/*
 * A request message with a PlayerCredentialType, a list of identifier strings and a maximum number
 * of players to return. An overload adds a passthrough string, and all three values are set-only
 * properties.
 */
using System.Collections.Generic;
using zenmetor.Gluon;

namespace zenmetor.Telbeto
{
    public class SearchForPlayersRequest : AbstractTelbetoMessage
    {
        private PlayerCredentialType _playerCredentialType;
        /// <summary>
        /// One list holds many identifiers under the single credential type above.
        /// </summary>
        private List<string> _identifiers;
        private int _maxPlayersToReturn;

        public SearchForPlayersRequest(PlayerCredentialType playerCredentialType, List<string> identifiers, int maxPlayersToReturn)
        {
        }

        public SearchForPlayersRequest(PlayerCredentialType playerCredentialType, List<string> identifiers, int maxPlayersToReturn, string passthrough)
        {
        }

        public PlayerCredentialType playerCredentialType
        {
            set
            {
            }
        }

        public List<string> identifiers
        {
            set
            {
            }
        }

        public int maxPlayersToReturn
        {
            set
            {
            }
        }
    }
}
