namespace zenmetor.Gluon
{
	public class AuthPlayerInfo
	{
	}
}
