/*
 * A marker interface with no members, so implementing it adds no obligations.
 */
namespace zenmetor.Gluon
{
	public interface IJsonSerializable
	{
	}
}
