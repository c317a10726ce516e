/*
 * Abstract base whose subclasses all implement IJsonSerializable through it.
 */
namespace zenmetor.Gluon
{
	public abstract class AbstractCGSPayload : IJsonSerializable
	{
		protected AbstractCGSPayload()
		{
		}
	}
}
