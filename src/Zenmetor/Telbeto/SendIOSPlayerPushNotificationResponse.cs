/*
 * A response message type that declares only a parameterless constructor.
 */
namespace zenmetor.Telbeto
{
    public class SendIOSPlayerPushNotificationResponse : AbstractTelbetoResponseMessage
    {
        public SendIOSPlayerPushNotificationResponse()
        {
        }
    }
}
