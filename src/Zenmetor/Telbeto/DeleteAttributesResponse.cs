/*
 * A response message whose only member is player info, assigned through a set-only property.
 */
namespace zenmetor.Telbeto
{
    public class DeleteAttributesResponse : AbstractTelbetoResponseMessage
    {
        private PlayerInfo _playerInfo;

        public DeleteAttributesResponse()
        {
        }

        public PlayerInfo playerInfo
        {
            set
            {
            }
        }
    }   
}
