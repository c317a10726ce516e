/*
 * A request message that combines target player ids, an IOSNotification, a display number, a sound
 * file name, tags, custom data and a list of scheduled times. Every one of these is a constructor
 * parameter and has a set-only property. System supplies DateTime, and System.Collections.Generic
 * supplies the lists and the dictionary.
 */
using System;
using System.Collections.Generic;

namespace zenmetor.Telbeto
{
    public class SendIOSPlayerPushNotificationRequest : AbstractTelbetoMessage
    {
        private List<string> _playerIds;
        private IOSNotification _notification;
        private int _displayNumber;
        private string _soundFileName;
        private List<string> _tags;
        /// <summary>
        /// Keys are strings and values are object, so any value can be stored, with value types
        /// boxed. Dictionary rejects null keys and duplicate keys.
        /// </summary>
        private Dictionary<string, object> _customData;

        /// <summary>
        /// scheduledTime is a List of DateTime, so more than one time can be given.
        /// </summary>
        public SendIOSPlayerPushNotificationRequest(List<string> playerIds, IOSNotification notification, int displayNumber, string soundFileName, List<string> tags, Dictionary<string, object> customData, List<DateTime> scheduledTime)
        {
        }

        public SendIOSPlayerPushNotificationRequest(List<string> playerIds, IOSNotification notification, int displayNumber, string soundFileName, List<string> tags, Dictionary<string, object> customData, List<DateTime> scheduledTime, string passthrough)
        {
        }

        public List<string> playerIds
        {
            set
            {
            }
        }

        public IOSNotification notification
        {
            set
            {
            }
        }

        public int displayNumber
        {
            set
            {
            }
        }

        public string soundFileName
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

        public Dictionary<string, object> customData
        {
            set
            {
            }
        }

        public List<DateTime> scheduledTime
        {
            set
            {
            }
        }
    }
}
