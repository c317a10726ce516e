namespace zenmetor.Gluon.Game
{
	/// <summary>
	/// A request to the custom game server; the reply goes to the method _method of the GameObject
	/// named _gameObjectName.
	/// </summary>
	public class CustomGameServerMessage
	{
		public string _gameObjectName;

		public string _method;

		public int _customId;

		public string _targetGsId;
	}
}
