/*
 * Shared base of request and notification messages, holding a class name, a transaction key and a
 * passthrough value.
 */
namespace zenmetor.Gluon
{
	public abstract class AbstractGluonMessage
	{
		private string _passthrough;

		public string cls;

		public string transaction;
		
		protected AbstractGluonMessage()
		{
		}

		protected AbstractGluonMessage(string passthrough)
		{
			_passthrough = passthrough;
		}
		
		/// <summary>
		/// Write-only; it replaces any value given to the constructor.
		/// </summary>
		public string passthrough
		{
			set
			{
				_passthrough = value;
			}
		}
	}
}
