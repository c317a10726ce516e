/*
 * Declares a name-value pair for a group attribute; the value is typed as object, so a value of
 * any kind fits.
 */
namespace zenmetor.Gluon
{
	public class GroupAttribute
	{
		private string _name;
		private object _value;
		
		public GroupAttribute(string name, object value) {}
		
		public GroupAttribute() {}
		
		public string name { set{} }
		public object value { set{} }
	}
}
