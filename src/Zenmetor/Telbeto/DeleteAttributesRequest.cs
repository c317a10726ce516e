/*
 * A request message that pairs one player id with a list of attribute names. List comes from
 * System.Collections.Generic.
 */
using System.Collections.Generic;

namespace zenmetor.Telbeto
{
    public class DeleteAttributesRequest : AbstractTelbetoMessage
    {
        private string _playerId;
        /// <summary>
        /// List&lt;string&gt; itself permits duplicate and null entries.
        /// </summary>
        private List<string> _attributeNames;

        public DeleteAttributesRequest(string playerId, List<string> attributeNames)
        {
        }

        public DeleteAttributesRequest(string playerId, List<string> attributeNames, string passthrough)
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
