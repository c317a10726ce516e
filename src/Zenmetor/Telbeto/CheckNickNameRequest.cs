/*
 * A request message, derived from AbstractTelbetoMessage, that holds a nickname, a game id, a
 * protocol version and a client SDK version. Each value has a private field and a public property
 * with only a set accessor, so outside code can assign it but cannot read it back through the
 * property.
 */
namespace zenmetor.Telbeto
{
    public class CheckNickNameRequest : AbstractTelbetoMessage
    {
        private string _nickName;
        private string _gameId;
        private int _protocolVersion;
        private string _clientSdkVersion;

        public CheckNickNameRequest(string nickName, string gameId)
        {
        }

        /// <summary>
        /// Takes the same arguments as the two-argument form plus a trailing passthrough string.
        /// </summary>
        public CheckNickNameRequest(string nickName, string gameId, string passthrough)
        {
        }

        public string nickName
        {
            set
            {
            }
        }

        public string gameId
        {
            set
            {
            }
        }

        /// <summary>
        /// Neither constructor takes this value or clientSdkVersion, so these setters are the
        /// class's only public way to assign them.
        /// </summary>
        public int protocolVersion
        {
            set
            {
            }
        }

        public string clientSdkVersion
        {
            set
            {
            }
        }
    }
}
