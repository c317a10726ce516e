/*
 * A request message that carries a device UDID, a push notification device token and a list of
 * tags. All three are passed to the constructors, and an overload adds a passthrough string.
 */
using System.Collections.Generic;

namespace zenmetor.Telbeto
{
    public class RegisterPushNotificationTokenRequest : AbstractTelbetoMessage
    {
        private string _deviceUDID;
        private string _pushNotificationDeviceToken;
        /// <summary>
        /// A List&lt;string&gt;, so tags may repeat or be null unless the caller prevents it.
        /// </summary>
        private List<string> _tags;

        public RegisterPushNotificationTokenRequest(string deviceUDID, string pushNotificationDeviceToken, List<string> tags)
        {
        }

        public RegisterPushNotificationTokenRequest(string deviceUDID, string pushNotificationDeviceToken, List<string> tags, string passthrough)
        {
        }

        public string deviceUDID
        {
            set
            {
            }
        }

        public string pushNotificationDeviceToken
        {
            set
            {
            }
        }

        public List<string> tags
        {
            set
            {
            }
        }
    }
}
