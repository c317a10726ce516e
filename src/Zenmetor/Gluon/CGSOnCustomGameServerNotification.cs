/*
 * A custom game server notification whose payload is kept as raw JSON.
 */
namespace zenmetor.Gluon
{
	public class CGSOnCustomGameServerNotification
	{
		public SystemSafeObject payload;
	}
}
