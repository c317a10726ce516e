/*
 * Reply to DeleteDocumentsRequest, with only the inherited success and error fields.
 */
namespace zenmetor.Gluon
{
	public class DeleteDocumentsResponse : AbstractGluonResponseMessage
	{
		public DeleteDocumentsResponse()
		{
		}
	}
}
