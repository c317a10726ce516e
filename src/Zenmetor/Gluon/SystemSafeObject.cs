namespace zenmetor.Gluon
{
	public class SystemSafeObject
	{
	}
}
