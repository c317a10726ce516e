/*
 * Declares a message type with raw document bytes, a list of tags and an ExistingDocumentMode. Its
 * constructors differ only by a trailing passthrough string.
 */
using zenmetor.Utility;
using System.Collections.Generic;

namespace zenmetor.Gluon
{
	public class SetDocumentRequest : AbstractGluonMessage 
    {
		private List<string> _tags;
        private byte[] _document;
        private ExistingDocumentMode _mode;

		public SetDocumentRequest ( byte[] document, List<string> tags, ExistingDocumentMode mode ) { } 
        public SetDocumentRequest ( byte[] document, List<string> tags, ExistingDocumentMode mode, string passthrough ) { }

		public List<string> tags
		{
			set {}
		}
		
		public byte[] document
		{
			set {}
		}

		public ExistingDocumentMode mode
		{
			set {}
		}
	}
}
