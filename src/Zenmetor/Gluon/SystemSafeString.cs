namespace zenmetor.Gluon
{
	public class SystemSafeString
	{
	}
}
