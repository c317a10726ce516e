/*
 * Names an attribute by scope, namespace and name, as GetAttributesMessage lists them.
 */
namespace zenmetor.Gluon.Game
{
	public class AttributeIdentifier
	{
		public Scope _scope;

		public string _namespace;

		public string _name;
	}
}
