/*
 * Attribute value kinds: INTEGER has value 0 and MIXED_TEXT has 1.
 */
namespace zenmetor.Gluon.Game
{
	public enum AttributeEnumType
	{
		INTEGER,
		MIXED_TEXT
	}
}
