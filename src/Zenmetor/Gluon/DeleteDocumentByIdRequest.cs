/*
 * Request to delete the single document with the given id, optionally with a passthrough value.
 */
namespace zenmetor.Gluon
{
	public class DeleteDocumentByIdRequest : AbstractGluonMessage
	{
		private string _documentId;
		
		public DeleteDocumentByIdRequest(string documentId)
		{
		}
		
		public DeleteDocumentByIdRequest(string documentId, string passthrough)
		{
		}
		
		public string documentId
		{
			set
			{
			}
		}
	}
}
