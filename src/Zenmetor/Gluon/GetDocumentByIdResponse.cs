/*
 * Reply to GetDocumentByIdRequest, carrying one Document.
 */
namespace zenmetor.Gluon
{
	public class GetDocumentByIdResponse : AbstractGluonResponseMessage
	{
		private Document _document;
		
		public GetDocumentByIdResponse()
		{
		}
		
		public Document document
		{
			set
			{
			}
		}
	}
}
