using zenmetor.Gluon;
using fastJSON;
using UnityEngine;
using zenmetor.Telbeto;
using zenmetor.Gluon.Game;


//
// this class is a state machine to assist in a client login attempt through your userinterface
// via the toplevel LoginEmailPlayer call. Your client code provides an onAuthed delegate to define
// the actions taken when login completes (successfully or not), and optionally a timeout value.
//
// the state machine uses another state machines to handle the connection state via RawSocketConnection,
// and then a message handshake through Gluon via your user's email credentials
//
// caller's LoginEmailPlayer routine	-->>	AuthenticatePlayerFlow----->>RawSocketConnection
// (your userinterface code)						^				^
// delegates called			<<---				------------------
//

public class LoginEmailFlow
{	
	public OnEmailLoginCompleteDelegate onEmailLoginComplete= null;
	
	// default is null, no timeout.
	// possible exceptions: calling "authenticate" while another authentication is in progress
	public float? timeout= null;
	
	// caller takes responsibility via two properties int the class for obtaning results of
	// his/her call. The System and methods therein will invoke the caller's onAuthenticate
	// delegate. Authentication on Zenmetor's services is all or none in our server implementation, at
	// login AND reconnect time.
	//
	public delegate void OnEmailLoginCompleteDelegate(bool success);
	public delegate void OnEmailPlayerCompleteDelegate(ErrorType error, EmailPlayerInfo playerInfo);

	public ErrorType error;
	public EmailPlayerInfo playerInfo;

	
	// Construction
	
	public LoginEmailFlow()
	{
	}

	public LoginEmailFlow(OnEmailLoginCompleteDelegate onComplete)
	{
		this.onEmailLoginComplete = onComplete;
	}
	
	private void TriggerCallersLoginDelegate(bool success)
	{
	}
	
	private void OnAuthenticated(AuthenticateEmailPlayerMessage aepm)
	{
	}


	// for use by users who have already registered their credentials

	public void LoginEmailPlayer(string email, string password, OnEmailLoginCompleteDelegate oEA)
	{
	}
	
	private void OnRegistered(RegisterEmailPlayerMessage repm)
	{
	}
	
	public void RegisterEmailPlayer(string email, string password, OnEmailLoginCompleteDelegate oEA)
	{
	}

	public ErrorType RegisterEmailPlayer(string email, string password, out string errorDescription, OnEmailPlayerCompleteDelegate onRegistered)
	{
		errorDescription = null;
		return ErrorType.NONE;
	}
}
