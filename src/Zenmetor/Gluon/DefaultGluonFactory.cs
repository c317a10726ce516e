/*
 * GluonFactory whose Gluon property always returns the shared GluonImpl.Instance.
 */
namespace zenmetor.Gluon
{
	public class DefaultGluonFactory: GluonFactory
	{
		public DefaultGluonFactory ()
		{
		}

		public Gluon Gluon
		{
			get
			{
				return GluonImpl.Instance;
			}
		}
	}
}
