/*
 * An abstract Telbeto response base with no members beyond AbstractGluonResponseMessage.
 */
using zenmetor.Gluon;

namespace zenmetor.Telbeto
{
	public abstract class AbstractTelbetoResponseMessage : AbstractGluonResponseMessage
	{
	}
}
