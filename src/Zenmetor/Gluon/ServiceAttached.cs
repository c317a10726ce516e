/*
 * Declares a message type that holds a single ServiceType value, with a parameterless constructor
 * and a one-argument constructor.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
	public class ServiceAttached : AbstractGluonMessage
	{
		private ServiceType _serviceType;

		public ServiceAttached ( ServiceType serviceType ) { }
		public ServiceAttached (  ) { }

		public ServiceType serviceType
		{
			set {}
		}
	}
}
