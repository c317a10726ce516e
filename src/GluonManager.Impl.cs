using UnityEngine;
using zenmetor.Gluon.Game;

public partial class GluonManager
{
	// the custom game server's id, one of the extra keys the server check keeps
	public static string CGSID
	{
		get { return PlayerPrefs.GetString("GLUON_CGSID"); }
	}

	private void SendGluonStatus(int status)
	{
	}

	private void AddPlayerAttributeToCustomMessage(CustomGameServerMessage message)
	{
	}

	private void NewMailNotification()
	{
	}
}
