using zenmetor.Gluon.Game;

public partial class GluonManager
{
	public string CGSID;

	private void SendGluonStatus(int status)
	{
	}

	private void AddPlayerAttributeToCustomMessage(CustomGameServerMessage message)
	{
	}

	private void NewMailNotificatoin()
	{
	}
}
