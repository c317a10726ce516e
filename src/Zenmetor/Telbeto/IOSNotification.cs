/*
 * Holds the content of a notification: a plain message, localization keys for the view button and
 * for the message, arguments for the message key, and a launch image name. These are set through
 * the five-argument constructor or through the set-only properties.
 */
namespace zenmetor.Telbeto
{
    public class IOSNotification
    {
        private string _message;
        private string _localizedViewButtonKey;
        private string _localizedMessageKey;
        /// <summary>
        /// An array, so its length is fixed once it is created; supplying more arguments means
        /// assigning a new array.
        /// </summary>
        private string[] _localizedMessageKeyArgs;
        private string _launchImage;

        public IOSNotification(string message, string localizedViewButtonKey, string localizedMessageKey, string[] localizedMessageKeyArgs, string launchImage)
        {
        }

        /// <summary>
        /// The parameterless form leaves every field at its default, which is null for all five.
        /// </summary>
        public IOSNotification()
        {
        }

        public string message
        {
            set
            {
            }
        }

        public string localizedViewButtonKey
        {
            set
            {
            }
        }

        public string localizedMessageKey
        {
            set
            {
            }
        }

        public string[] localizedMessageKeyArgs
        {
            set
            {
            }
        }

        public string launchImage
        {
            set
            {
            }
        }
    }
}
