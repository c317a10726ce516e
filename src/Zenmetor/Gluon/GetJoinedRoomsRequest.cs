/*
 * Request for the joined rooms; it takes only an optional passthrough value.
 */
namespace zenmetor.Gluon
{
	public class GetJoinedRoomsRequest : AbstractGluonMessage
	{
		public GetJoinedRoomsRequest()
		{
		}
		
		public GetJoinedRoomsRequest(string passthrough)
		{
		}
	}
}
