 
/// <summary>
/// Plain data holder for one match player's address, port, state flags and info.
/// </summary>
public class MatchPlayerProfile {

	public string _externalIP;
	public int _externalPort; 
	public bool _isDropped;
	public bool _isEndBattle;
	public EWPlayerInfo _playerInfo;
}
