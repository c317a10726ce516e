/*
 * Holds an email and password pair, both set by the constructor.
 */
namespace zenmetor.Gluon
{
	public class EmailPlayerInfo
	{
		public string email;

		public string password;

		public EmailPlayerInfo(string email, string password)
		{
			this.email = email;
			this.password = password;
		}
	}
}
