/*
 * Declares a stored document: owner type and owner id, document id, tags and raw bytes, plus an
 * expiry date and start and end dates as DateTime.
 */
namespace zenmetor.Gluon
{
	using System.Collections.Generic;
	using System;
	
	public class Document
	{
		private DocumentOwnerType _ownerType;
		private string _ownerId;
		private string _id;
		private List<string> _tags;
		private byte[] _data;
		
		public Document()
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
		
		public string id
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
		
		public byte[] data
		{
			set
			{
			}
		}
		
		/// <summary>
		/// These three DateTime properties have no backing field, unlike the others.
		/// </summary>
		public DateTime expires
		{
			set
			{
			}
		}
		
		public DateTime startDate
		{
			set
			{
			}
		}
		
		public DateTime endDate
		{
			set
			{
			}
		}
	}
}
