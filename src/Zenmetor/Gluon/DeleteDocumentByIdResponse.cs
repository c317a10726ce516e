/*
 * Reply to DeleteDocumentByIdRequest, with only the inherited status fields.
 */
namespace zenmetor.Gluon
{
	public class DeleteDocumentByIdResponse : AbstractGluonResponseMessage
	{
		public DeleteDocumentByIdResponse()
		{
		}
	}
}
