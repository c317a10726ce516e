/*
 * An attribute value with an integer slot and a text slot, tagged by _enumType.
 */
namespace zenmetor.Gluon.Game
{
	public class AttributeValue
	{
		public AttributeEnumType _enumType;

		public int _iValue;

		public string _sValue;
	}
}
