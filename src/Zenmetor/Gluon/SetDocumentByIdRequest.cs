/*
 * Declares a message type that carries raw document bytes, a list of tag strings and a documentId.
 * SetDocumentRequest takes an ExistingDocumentMode in place of the id.
 */
using zenmetor.Utility;
using System.Collections.Generic;

namespace zenmetor.Gluon
{
	public class SetDocumentByIdRequest : AbstractGluonMessage 
    {
		private List<string> _tags;
        private byte[] _document;
        private string _documentId;
		
		public SetDocumentByIdRequest ( byte[] document, List<string> tags, string documentId ) { }
		public SetDocumentByIdRequest ( byte[] document, List<string> tags, string documentId, string passthrough ) { }

		public List<string> tags
		{
			set {}
		}
		
		public byte[] document
		{
			set {}
		}
		
		public string documentId
		{
			set {}
		}
	}
}
