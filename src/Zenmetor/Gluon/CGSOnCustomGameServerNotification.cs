namespace zenmetor.Gluon
{
	public class CGSOnCustomGameServerNotification
	{
		public object payload;
	}
}
