using zenmetor.Gluon;
using fastJSON;
using zenmetor.Telbeto;
using zenmetor.Gluon.Game;


//
// this class is a state machine to assist in a client login attempt through your userinterface
// via the toplevel LoginFacebookPlayer call. Your client code provides an onAuthed delegate to define
// the actions taken when login completes (successfully or not), and optionally a timeout value.
//
// the state machine uses another state machines to handle the connection state via RawSocketConnection,
// and then a message handshake through Gluon via the Facebook credential we obtain. The first time
// a user logs in, Zenmetor's server code will write down the Facebook info, then in subsequent logins
// will find the user in our dynamodb and log the user in for you.
//
// caller's LoginFacebookPlayer routine	-->>	AuthenticatePlayerFlow----->>RawSocketConnection
// (your userinterface code)						^				^
// delegates called			<<---				------------------
//

public class LoginFacebookFlow
{	
	public OnFacebookLoginCompleteDelegate onFacebookLoginComplete= null;
	
	// default is null, no timeout.
	// possible exceptions: calling "authenticate" while another authentication is in progress
	public float? timeout= null;
	
	private bool registering= false;
	private FacebookWrapper facebook= null;

	public AuthPlayerInfo player;
	public ErrorType error;
	public PlayerInfoPersonalized fbPlayerInfo;
	public AuthPlayerInfo authPlayerInfo;
	
	
	// caller takes responsibility via two properties into the class for obtaning results of
	// his/her call. The System and methods therein will invoke the caller's onAuthenticate
	// delegate. Authentication on Zenmetor's services is all or none in our server implementation, at
	// login AND reconnect time.
	//
	public delegate void OnFacebookLoginCompleteDelegate(ErrorType error, PlayerInfoPersonalized playerInfo, AuthPlayerInfo authPlayerInfo);


	// Construction
	
	public LoginFacebookFlow()
	{
	}
	
	private void TriggerCallersFBLoginDelegate(bool success)
	{
	}
	
	// this internal delegate is invoked by the Facebook SDK as a callback. Only after your customer
	// has logged in to facebook, will we then call AuthenticatePlayerFlow to try to connect to Gluon.
	
	public void OnFacebookLoggedIn(bool success)
	{

	}
	
	private void OnAuthenticated(AuthenticateFacebookPlayerMessage afpm)
	{
	}
	
	// our OnFacebookLoggedIn routine calls us back here when we've connected to Gluon. Here we
	// send an AuthenticateFacebookPlayerMessage to the server to attempt a login. The server will
	// cross check the user's provided Facebook credentials against what it knows in dynamodb, then
	// tell us back in OnAuthenticated if there was a problem.
	
	private void OnConnectAuthenticateFacebook(bool success)
	{
	}
	
	// all-in-one to simplify caller code; you just call this one routine with the OnFacebookLoginCompleteDelegate
	// and AuthenticatePlayerFlow.OnAuthenticated will tell the delegate the result! (you provided the delegate
	// in the first place)

	public void LoginFacebookPlayer(OnFacebookLoginCompleteDelegate oFA)
	{
	}
	
	private void OnRegistered(RegisterFacebookPlayerMessage rfpm)
	{
	}
	
	
	private void OnConnectRegisterFacebook(bool success)
	{
	}
	
	
	public void RegisterFacebookPlayer(OnFacebookLoginCompleteDelegate oFA)
	{
	}
}
