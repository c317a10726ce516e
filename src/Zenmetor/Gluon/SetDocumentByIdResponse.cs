/*
 * Declares a response type that holds one documentId string through a setter-only property.
 */
using zenmetor.Utility;

namespace zenmetor.Gluon
{
	public class SetDocumentByIdResponse : AbstractGluonResponseMessage
	{
		private string _documentId;
		
		public SetDocumentByIdResponse (  )
		{
		}

		public string documentId
		{
			set {}
		}
	}
}
