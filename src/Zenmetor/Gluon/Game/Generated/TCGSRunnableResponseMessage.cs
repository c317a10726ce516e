using System.Reflection;

namespace zenmetor.Gluon.Game.Generated
{
	/// <summary>
	/// Field descriptors of RunnableResponse, the record every reply from the server is read into.
	/// </summary>
	public static class TCGSRunnableResponseMessage
	{
		public static readonly FieldInfo status = typeof(RunnableResponse).GetField("status");
	}
}
