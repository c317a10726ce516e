/*
 * Attribute scopes: ME has value 0 and const_SELF has 1.
 */
namespace zenmetor.Gluon.Game
{
	public enum Scope
	{
		ME,
		const_SELF
	}
}
