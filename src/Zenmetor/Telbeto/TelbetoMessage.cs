using zenmetor.Gluon;
using zenmetor.Gluon.Game;

namespace zenmetor.Telbeto
{
	/// <summary>
	/// A Telbeto request sent over the Gluon message machinery; the subclasses never create their
	/// response, so it is created here.
	/// </summary>
	public class TelbetoMessage<Request, Response> : GluonMessage<Request, Response> where Request : AbstractGluonMessage where Response : AbstractGluonResponseMessage, new()
	{
		public TelbetoMessage()
		{
			response = new Response();
		}
	}
}
