/*
 * A request message that names one player by id, with an overload that adds a passthrough string.
 */
namespace zenmetor.Telbeto
{
    public class GetAllAttributesRequest : AbstractTelbetoMessage
    {
        private string _playerId;

        public GetAllAttributesRequest(string playerId)
        {
        }

        public GetAllAttributesRequest(string playerId, string passthrough)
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
