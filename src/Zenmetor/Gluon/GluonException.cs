/*
 * Exception type for this client, built from a message, an inner exception, or both.
 */
namespace zenmetor.Gluon
{
	public class GluonException : System.Exception
	{
		private System.Exception _ex;
		
		public GluonException(string info)
		{
		}
		
		public GluonException(System.Exception ex)
		{
		}
		
		public GluonException(string msg, System.Exception ex)
		{
		}
	}
}
