/*
 * Declares a response type that holds a list of Document objects, exposed only through a
 * write-only documents property.
 */
using System.Collections.Generic;
using zenmetor.Utility;
using zenmetor.Metrics;
using zenmetor.Encryption;

namespace zenmetor.Gluon
{
	public class GetDocumentsResponse : AbstractGluonResponseMessage
	{
		private List<Document> _documents;

		public GetDocumentsResponse(  )
		{
		}

		public List<Document> documents
		{
			set {}
		}
	}
}
