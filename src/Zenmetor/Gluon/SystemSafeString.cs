namespace zenmetor.Gluon
{
	/// <summary>
	/// A text that came from the server, such as an error status.
	/// </summary>
	public class SystemSafeString
	{
		private readonly string _value;

		public SystemSafeString(string value)
		{
			_value = value;
		}

		public override string ToString()
		{
			return _value;
		}
	}
}
