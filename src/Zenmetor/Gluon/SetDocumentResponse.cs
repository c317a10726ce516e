/*
 * Declares a response type that holds one documentId, the same shape as SetDocumentByIdResponse.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
    public class SetDocumentResponse : AbstractGluonResponseMessage 
    {
	 	private string _documentId;

		public SetDocumentResponse (  ) { }

		public string documentId
		{
			set {}
		}
	}
}
