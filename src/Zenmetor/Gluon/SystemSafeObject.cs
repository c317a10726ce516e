namespace zenmetor.Gluon
{
	/// <summary>
	/// A value that came from the server, kept as the JSON it came in.
	/// </summary>
	public class SystemSafeObject
	{
		private readonly string _json;

		public SystemSafeObject(string json)
		{
			_json = json;
		}

		public override string ToString()
		{
			return _json;
		}
	}
}
