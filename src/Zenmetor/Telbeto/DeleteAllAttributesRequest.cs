/*
 * A request message that names one player by id, with an overload that adds a passthrough string.
 */
namespace zenmetor.Telbeto
{
    public class DeleteAllAttributesRequest : AbstractTelbetoMessage
    {
        private string _playerId;

        public DeleteAllAttributesRequest(string playerId)
        {
        }

        public DeleteAllAttributesRequest(string playerId, string passthrough)
        {
        }

        public string playerId
        {
            set
            {
            }
        }
    }    
}
