/*
 * Reports its stored last error code, which is zero unless it has been set.
 */
namespace zenmetor.Gluon
{
	public class RegisterMessage
	{
		private int lastErrorCode;

		public int GetLastErrorCode()
		{
			return this.lastErrorCode;
		}
	}
}
