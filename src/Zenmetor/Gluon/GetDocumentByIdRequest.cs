/*
 * Request for the single document with the given id, optionally with a passthrough value.
 */
namespace zenmetor.Gluon
{
	public class GetDocumentByIdRequest : AbstractGluonMessage
	{
		private string _documentId;
		
		public GetDocumentByIdRequest(string documentId)
		{
		}
		
		public GetDocumentByIdRequest(string documentId, string passthrough)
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
