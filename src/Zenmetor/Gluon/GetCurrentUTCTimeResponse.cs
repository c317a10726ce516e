/*
 * Declares a response type whose only member besides its constructor is a setter-only DateTime
 * property.
 */
using zenmetor.Utility;
using System;

namespace zenmetor.Gluon
{
	public class GetCurrentUTCTimeResponse : AbstractGluonResponseMessage
	{
		public GetCurrentUTCTimeResponse (  ) { }
		
		public DateTime time
		{
			set {}
		}
	}
}
