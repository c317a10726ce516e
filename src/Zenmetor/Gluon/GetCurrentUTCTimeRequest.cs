/*
 * Declares a request type with no fields, which can be built with or without a passthrough string.
 */
using zenmetor.Utility;
using zenmetor.Platform;

namespace zenmetor.Gluon
{
	public class GetCurrentUTCTimeRequest : AbstractGluonMessage
	{
		public GetCurrentUTCTimeRequest(string passthrough){}
		public GetCurrentUTCTimeRequest(){}
	}
}
