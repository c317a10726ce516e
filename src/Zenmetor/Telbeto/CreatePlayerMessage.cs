/*
 * A Telbeto message whose response object comes from TelbetoMessage's constructor.
 */
using CoreLib;

namespace zenmetor.Telbeto
{
	public class CreatePlayerMessage : TelbetoMessage<CreatePlayerRequest, CreatePlayerResponse>
	{
	}
}
