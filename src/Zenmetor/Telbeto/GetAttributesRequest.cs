/*
 * A request message with a single player id and a list of attribute names. Unlike
 * GetAttributesForPlayersRequest, it takes one id rather than a list.
 */
using System.Collections.Generic;

namespace zenmetor.Telbeto
{
    public class GetAttributesRequest : AbstractTelbetoMessage
    {
        private string _playerId;
        /// <summary>
        /// A List&lt;string&gt;, so names may repeat.
        /// </summary>
        private List<string> _attributeNames;

        public GetAttributesRequest(string playerId, List<string> attributeNames)
        {
        }

        public GetAttributesRequest(string playerId, List<string> attributeNames, string passthrough)
        {
        }

        public string playerId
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
