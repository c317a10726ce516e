/*
 * One attribute to save (namespace, name, value and read-only flag), with every field set by the
 * constructor.
 */
namespace zenmetor.Gluon.Game
{
	public class PlayerAttribute
	{
		public string _namespace;

		public string _name;

		public AttributeValue _value;

		public bool _readOnly;

		public PlayerAttribute(string ns, string name, AttributeValue value, bool readOnly)
		{
			_namespace = ns;
			_name = name;
			_value = value;
			_readOnly = readOnly;
		}
	}
}
