/*
 * A request message with two string lists, one of player ids and one of attribute names, so one
 * message covers many players. A third constructor argument adds a passthrough string.
 */
using System.Collections.Generic;

namespace zenmetor.Telbeto
{
    public class GetAttributesForPlayersRequest : AbstractTelbetoMessage
    {
        /// <summary>
        /// Both lists are List&lt;string&gt;, which allows duplicate and null entries.
        /// </summary>
        private List<string> _playerIds;
        private List<string> _attributeNames;

        public GetAttributesForPlayersRequest(List<string> playerIds, List<string> attributeNames)
        {
        }

        public GetAttributesForPlayersRequest(List<string> playerIds, List<string> attributeNames, string passthrough)
        {
        }

        public List<string> playerIds
        {
            set
            {
            }
        }

        public List<string> attributeNames
        {
            set
            {
            }
        }
    }    
}
