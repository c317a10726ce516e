/*
 * A response message, derived from AbstractTelbetoResponseMessage, that holds a single nickname
 * behind a set-only property.
 */
namespace zenmetor.Telbeto
{
    public class CheckNickNameResponse : AbstractTelbetoResponseMessage
    {
        private string _nickName;

        public CheckNickNameResponse()
        {
        }

        public string nickName
        {
            set
            {
            }
        }
    }
}
