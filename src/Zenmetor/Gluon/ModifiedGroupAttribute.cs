/*
 * Declares a name-value pair with the same shape as GroupAttribute, used in the
 * GroupAndModifiedAttributes lists.
 */
namespace zenmetor.Gluon
{
	public class ModifiedGroupAttribute
	{
		private string _name;
		private object _value;
		
		public ModifiedGroupAttribute(string name, object value) {}
		public ModifiedGroupAttribute() {}
		
		public string name { set{} }
		public object value { set{} }
	}
}
