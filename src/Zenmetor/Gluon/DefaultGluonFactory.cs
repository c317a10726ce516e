namespace zenmetor.Gluon
{
	public class DefaultGluonFactory: GluonFactory
	{
		public DefaultGluonFactory ()
		{
		}
	}
}
