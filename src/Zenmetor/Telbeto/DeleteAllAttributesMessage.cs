/*
 * A Telbeto message; its response is created by the TelbetoMessage constructor.
 */
using CoreLib;

namespace zenmetor.Telbeto
{
	public class DeleteAllAttributesMessage : TelbetoMessage<DeleteAllAttributesRequest, DeleteAllAttributesResponse>
	{
	}
}
