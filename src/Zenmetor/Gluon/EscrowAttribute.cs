/*
 * Declares a plain name-and-value pair, both strings, which EscrowItem uses for its attributes
 * list.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
    public class EscrowAttribute
    {
		private string _name;
		private string _value;
		
		public EscrowAttribute ( string name, string value ) { }
		public EscrowAttribute (  ) { }

		public string name
		{
			set {}
		}
		
		public string value
		{
			set {}
		}
	}
}
