/*
 * Request that names the documents to delete by a list of tags, optionally with a passthrough
 * value.
 */
namespace zenmetor.Gluon
{
	using System.Collections.Generic;
	
	public class DeleteDocumentsRequest : AbstractGluonMessage
	{
		private List<string> _tags;
		
		public DeleteDocumentsRequest(List<string> tags)
		{
		}
		
		public DeleteDocumentsRequest(List<string> tags, string passthrough)
		{
		}
		
		public List<string> tags
		{
			set
			{
			}
		}
	}
}
