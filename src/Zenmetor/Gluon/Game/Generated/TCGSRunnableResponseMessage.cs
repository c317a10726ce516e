using System.Reflection;

namespace zenmetor.Gluon.Game.Generated
{
	/// <summary>
	/// Field descriptors of CGSRunnableResponseMessage, the record every message from the server is read into.
	/// </summary>
	public static class TCGSRunnableResponseMessage
	{
		public static readonly FieldInfo status = typeof(CGSRunnableResponseMessage).GetField("status");
	}
}
