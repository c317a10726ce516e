/*
 * Request for documents of one owner, given by owner type and owner id, together with a list of
 * tags and optionally a passthrough value.
 */
namespace zenmetor.Gluon
{
	using System.Collections.Generic;
	
	public class GetDocumentsRequest : AbstractGluonMessage
	{
		private DocumentOwnerType _ownerType;
		private string _ownerId;
		private List<string> _tags;
		
		public GetDocumentsRequest(DocumentOwnerType ownerType, string ownerId, List<string> tags)
		{
		}
		
		public GetDocumentsRequest(DocumentOwnerType ownerType, string ownerId, List<string> tags, string passthrough)
		{
		}
		
		public DocumentOwnerType ownerType
		{
			set
			{
			}
		}
		
		public string ownerId
		{
			set
			{
			}
		}
		
		public List<string> tags
		{
			set
			{
			}
		}
	}
}
