/*
 * A response message whose only member is player info, assigned through a set-only property.
 */
namespace zenmetor.Telbeto
{
    public class DeleteAllAttributesResponse : AbstractTelbetoResponseMessage
    {
        private PlayerInfo _playerInfo;

        public DeleteAllAttributesResponse()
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
