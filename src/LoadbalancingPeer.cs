/*
 * Extends Photon's PhotonPeer with a protected room-property method that takes a byte code and a
 * value. The aliases make ArrayList and Hashtable mean generic collections in this file.
 */
using ArrayList = System.Collections.Generic.List<object>;
using Hashtable = System.Collections.Generic.Dictionary<string, object>;

using Text = System.Text;
using Threading = System.Threading;


/// <summary>
/// PhotonPeer acting as base class for the Photon LoadBalancer.
/// </summary>
internal class LoadbalancingPeer : ExitGames.Client.Photon.PhotonPeer
{
    protected void OpSetPropertyOfRoom(byte propCode, object value)
    {
    }
}
