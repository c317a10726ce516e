/*
 * An abstract Telbeto message base adding nothing to AbstractGluonMessage.
 */
using zenmetor.Gluon;

namespace zenmetor.Telbeto
{
	public abstract class AbstractTelbetoMessage : AbstractGluonMessage
	{
	}
}
