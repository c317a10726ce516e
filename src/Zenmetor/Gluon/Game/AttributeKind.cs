/*
 * Attribute kinds; PLAYER is the only one, with value 0.
 */
namespace zenmetor.Gluon.Game
{
	public enum AttributeKind
	{
		PLAYER
	}
}
