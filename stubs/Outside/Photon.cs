// Stand-in for the Photon client library: the hashtable type and an inheritable peer, the names the game uses.
namespace ExitGames.Client.Photon
{
	public class Hashtable : System.Collections.Generic.Dictionary<object, object>
	{
	}

	public class PhotonPeer
	{
	}
}
