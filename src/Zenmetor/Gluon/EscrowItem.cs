/*
 * Declares an item with an id, a weight, a type, a count, an expiration date and a list of
 * EscrowAttribute entries.
 */
using zenmetor.Utility;
using System;
using System.Collections.Generic;

namespace zenmetor.Gluon
{
    public class EscrowItem 
    {
		private string _id;
		private int _weight;
		private string _type;
		private int _count;
		private List<EscrowAttribute> _attributes;
		
		public EscrowItem ( string id, int weight, string type, int count, DateTime expirationDate, List<EscrowAttribute> attributes ) { }
		public EscrowItem ( ) { }

		public string id
		{
			set {}
		}
		
		public int weight
		{
			set {}
		}
		
		public string type
		{
			set {}
		}
		
		public int count
		{
			set {}
		}
		
		/// <summary>
		/// DateTime is a value type, so this property can never be given null.
		/// </summary>
		public DateTime expirationDate
		{
			set {}
		}
		
		public List<EscrowAttribute> attributes
		{
			set {}
		}
	}
}
